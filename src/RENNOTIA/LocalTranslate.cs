/*
 * Sets a UI text to the translations entry picked by the current language id.
 */
using UnityEngine;
using UnityEngine.UI;

namespace RENNOTIA {
	public class LocalTranslate : MonoBehaviour {
		public Text text;

		//one per langId
		public string[] translations;

		void Start(){
			TranslateUi();
		}

		public void TranslateUi(){
			text.text = translations[Localization.Instance.langId];
		}
	}
}
