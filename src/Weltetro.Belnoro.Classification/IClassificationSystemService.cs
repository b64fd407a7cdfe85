/*
 * Contract for turning a classification key into its caption within one system.
 */
namespace Weltetro.Belnoro.Classification
{
	public interface IClassificationSystemService
	{
		string GetCaption(string key, ClassificationSystem classificationSystem);
	}
}
