/*
 * Looks up display captions for classification keys in an XML resource embedded in this assembly.
 * The first GetCaption call with a non-empty key loads the resource once under a lock. That load
 * builds one key-to-caption collection for each recognized system type, and later calls reuse it.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;

namespace Weltetro.Belnoro.Classification
{
	public class ClassificationSystemService : IClassificationSystemService
	{
		internal const string ClassificationBaseFileName = "Weltetro.Belnoro.Classification.ClassificationSystems";
		private Dictionary<ClassificationSystem, NameValueCollection> _classifications;
		private readonly object _loaderLock = new object();

		public ClassificationSystemService()
		{
		}

		private void LoadClassifications()
		{
			lock (_loaderLock)
			{
				// Checked under the lock, so only the first caller fills the dictionary.
				if (_classifications != null)
					return;

				try
				{
					_classifications = new Dictionary<ClassificationSystem, NameValueCollection>();

					var assembly = Assembly.GetExecutingAssembly();
					var resourceNames = assembly.GetManifestResourceNames();

					// For a UI culture whose three-letter name is "deu", the name ends in
					// ".deu.xml"; without that resource, the unsuffixed ".xml" one is used.
					var resourceName = $"{ClassificationBaseFileName}.{CultureInfo.CurrentUICulture.ThreeLetterISOLanguageName}.xml";
					if (!resourceNames.Contains(resourceName))
						resourceName = $"{ClassificationBaseFileName}.xml";

					var xmlDocument = XDocument.Load(assembly.GetManifestResourceStream(resourceName));
					foreach (var export in xmlDocument.Root.Elements())
					{
						// Exports with a missing or unrecognized Type attribute are skipped.
						if (!Enum.TryParse((string)export.Attribute("Type"), out ClassificationSystem classificationSystem))
							continue;

						var classificationData = new NameValueCollection();
						foreach (var keyElement in export.Elements("Key"))
						{
							// A repeated Value appends its caption, so Get later returns both
							// captions joined by a comma.
							classificationData.Add((string)keyElement.Attribute("Value"), (string)keyElement.Attribute("Caption"));
						}
						_classifications[classificationSystem] = classificationData;
					}
				}
				catch (Exception)
				{
				}
			}
		}

		public string GetCaption(string key, ClassificationSystem classificationSystem)
		{
			if (string.IsNullOrEmpty(key))
				return null;

			LoadClassifications();

			if (!_classifications.TryGetValue(classificationSystem, out var keys))
				return null;

			// Default NameValueCollection lookup ignores case, and an unknown key yields null.
			return keys.Get(key)?.Trim();
		}
	}
}
