using UnityEngine;

namespace AutoLocalization
{
	/// <summary>
	/// Holds the language shown; a change tells every localized component to redraw.
	/// </summary>
	public class LocalizationData
	{
		static LocalizationData entity;

		public static LocalizationData Entity
		{
			get
			{
				if (entity == null)
				{
					entity = new LocalizationData();
				}
				return entity;
			}
		}

		public AvailableLanguage language { get; private set; }

		public void ChangeLanguage(AvailableLanguage _language)
		{
			language = _language;
			foreach (MonoBehaviour obj in Object.FindObjectsOfType<MonoBehaviour>())
			{
				if (obj is LocalizerInterface)
				{
					((LocalizerInterface)obj).UpdateUI();
				}
			}
		}
	}
}
