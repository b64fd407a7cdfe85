namespace Weltetro.Belnoro.Classification
{
	/// <summary>
	/// Names must match the XML Type attribute; others are skipped.
	/// </summary>
	public enum ClassificationSystem
	{
		BaseQuantities,
		OmniClass,
		/// <summary>
		/// Industry Foundation Classes
		/// </summary>
		IFC,
		DIN276,
		WorkCategory,
		UniClass,
		DIN277
	}
}
