using UnityEngine;
using UnityEngine.UI;

namespace AutoLocalization
{
	/// <summary>
	/// A label that shows its key's text in the language shown: redrawn when the language changes
	/// and whenever it is enabled, so a board opened after a change shows the new language.
	/// </summary>
	public class LocalizedText : MonoBehaviour, LocalizerInterface
	{
		public LocalizedTextKey m_Key;

		void OnEnable()
		{
			UpdateUI();
		}

		public void UpdateUI()
		{
			// No language is set before the application starts; its first ChangeLanguage draws.
			if (LocalizationData.Entity.language == 0)
			{
				return;
			}
			GetComponent<Text>().text = LocalizationData.Entity.GetText(m_Key, LocalizationData.Entity.language);
		}
	}
}
