/*
 * Keeps a single persistent Localization and maps the chosen SystemLanguage to an integer langId.
 * Later copies destroy themselves; ChangeLanguage updates the id and makes each active
 * LocalTranslate retranslate.
 */
using UnityEngine;

namespace RENNOTIA {
	public class Localization : MonoBehaviour {
		
		//static
		private static Localization instance;	

		public static Localization Instance {
			get {
				return Localization.instance;
			}
		}	

		public SystemLanguage language;

		public bool isTest;

		public int langId;


		void Awake(){
			if(instance == null){
				instance = this;
				DontDestroyOnLoad(gameObject);
				Init();
			}else{
				Debug.LogWarning("<color=green>RENNOTIA::Localization::instance is already created. Delete duplicate.</color>");
				Destroy(gameObject);
			}
		}

		private void Init(){
			// With isTest set, the language assigned in the inspector replaces the system
			// language.
			if(!isTest){
				language = Application.systemLanguage;
			}

			switch(language){
			case SystemLanguage.Russian:
				langId = 1;
				break;
			case SystemLanguage.Portuguese:
				langId = 2;
				break;
			case SystemLanguage.German:
				langId = 3;
				break;
			case SystemLanguage.Italian:
				langId = 4;
				break;
			case SystemLanguage.Japanese:
				langId = 5;
				break;
			// Unlisted languages leave langId at its serialized value, whereas ChangeLanguage
			// resets it to 0.
			default:
				break;
			}
		}

		public void ChangeLanguage(SystemLanguage newLanguage){
			language = newLanguage;

			switch(language){
			case SystemLanguage.Russian:
				langId = 1;
				break;
			case SystemLanguage.Portuguese:
				langId = 2;
				break;
			case SystemLanguage.German:
				langId = 3;
				break;
			case SystemLanguage.Italian:
				langId = 4;
				break;
			case SystemLanguage.Japanese:
				langId = 5;
				break;
			default:
				langId = 0;
				break;
			}

			// FindObjectsOfType returns only active objects, so inactive LocalTranslate components
			// are not refreshed.
			foreach (LocalTranslate item in FindObjectsOfType<LocalTranslate>()){
				item.TranslateUi ();
			}
		}
	}
}
