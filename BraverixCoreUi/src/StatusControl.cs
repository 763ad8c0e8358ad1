namespace Braverix.CoreUi
{
	/// <summary>
	/// The label that shows an asset's reported status (its Text is bound to AssetStatus.Status).
	/// </summary>
	public class StatusControl : MitevexLabel
	{
	}
}
