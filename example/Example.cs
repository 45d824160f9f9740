/*
 * Builds a translated label, then for each language named in the arguments switches language and
 * prints the label, then loads the scene again.
 */
using System;
using RENNOTIA;
using UnityEngine;
using UnityEngine.UI;

//Does Unity's part
public class Example {
	static void Main(string[] args){
		Text label = LoadScene();
		foreach (string language in args){
			// A name outside SystemLanguage makes Enum.Parse throw an ArgumentException.
			Localization.Instance.ChangeLanguage(Enum.Parse<SystemLanguage>(language));
			Console.WriteLine(label.text);
		}
		LoadScene();
	}

	static Text LoadScene(){
		new Localization().SendMessage("Awake");
		LocalTranslate label = new LocalTranslate();
		label.text = new Text();
		label.translations = new[] { "Hello", "Привет", "Olá", "Hallo", "Ciao", "こんにちは" };
		label.SendMessage("Start");
		Console.WriteLine(label.text.text);
		return label.text;
	}
}
