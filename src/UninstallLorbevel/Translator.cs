using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;

namespace UninstallLorbevel
{
	public class Translator
	{
		/// <summary>
		/// Both properties are public setters; assigning null makes GetTranslation throw.
		/// </summary>
		public Dictionary<string, string> Languages { get; set; }
		public Dictionary<string, Dictionary<string, string>> Translations { get; set; }

		public Translator()
		{
			// Load translations from embedded resource
			LoadFromJson();
		}

		public void LoadFromJson()
		{
			// Any read or parse failure is swallowed and yields empty dictionaries, so the
			// constructor never throws.
			try
			{
				// Get the embedded resource from the assembly
				var assembly = System.Reflection.Assembly.GetExecutingAssembly();
				string resourceName = "UninstallLorbevel.translator.json";
				using (Stream stream = assembly.GetManifestResourceStream(resourceName))
				{
					// A missing resource leaves both dictionaries empty rather than null, so
					// lookups fall through to returning the key.
					if (stream == null)
					{
						this.Languages = new Dictionary<string, string>();
						this.Translations = new Dictionary<string, Dictionary<string, string>>();
						return;
					}

					using (StreamReader reader = new StreamReader(stream))
					{
						string jsonContent = reader.ReadToEnd();
						// Property names must match "Languages" and "Translations" exactly, since
						// default options are case-sensitive; otherwise both load as empty.
						var data = JsonSerializer.Deserialize<TranslatorData>(jsonContent);

						if (data == null)
						{
							this.Languages = new Dictionary<string, string>();
							this.Translations = new Dictionary<string, Dictionary<string, string>>();
							return;
						}

						// Convert JSON to the required format
						Languages = data.Languages ?? new Dictionary<string, string>();
						this.Translations = data.Translations ?? new Dictionary<string, Dictionary<string, string>>();
					}
				}
			}
			catch (Exception)
			{
				// Fall back to empty dictionaries on any error
				Languages = new Dictionary<string, string>();
				this.Translations = new Dictionary<string, Dictionary<string, string>>();
			}
		}

		// Private class to deserialize the JSON structure
		private class TranslatorData
		{
			public Dictionary<string, string> Languages { get; set; }
			public Dictionary<string, Dictionary<string, string>> Translations { get; set; }
		}

		// Get available languages as a dictionary (code -> full name)
		public Dictionary<string, string> GetLanguages()
		{
			// Returns the live dictionary; changes by the caller affect this instance.
			return Languages;
		}

		// Get translation for a key
		public string GetTranslation(string key, string languageCode)
		{
			// Null or empty keys return an empty string rather than the key, so callers never get
			// null back.
			if (string.IsNullOrEmpty(key))
				return "";

			// ToLower uses the current culture and throws on a null code; keys in the per-key
			// dictionaries must be stored lowercase to match.
			languageCode = languageCode.ToLower();

			// Check if the key exists in translations
			if (Translations.TryGetValue(key, out var translationDict))
			{
				// Check if the requested language exists for this key
				if (translationDict.TryGetValue(languageCode, out var translation))
				{
					// Return the translation if it's not empty
					if (!string.IsNullOrWhiteSpace(translation))
						return translation;

					// If the translation is empty, fall back to English
					if (translationDict.TryGetValue("en", out var englishTranslation))
						return englishTranslation;
				}

				// Fall back to English if the requested language is not available or empty
				if (translationDict.TryGetValue("en", out var defaultTranslation))
					return defaultTranslation;
			}

			// Fallback to the key itself if the translation is not found
			return key;
		}
	}
}
