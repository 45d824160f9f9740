/*
 * Serializable entry pairing a buildable prefab with its name and preview object.
 */
using UnityEngine;

[System.Serializable]
public class BuildObjects {
	public GameObject prefab;
	public string name;
	public GameObject preview;
}
