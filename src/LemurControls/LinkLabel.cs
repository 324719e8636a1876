using System.Diagnostics;

namespace LemurControls
{
	/// <summary>
	/// The framework's LinkLabel, which opens LinkData in the device's web browser.
	/// </summary>
	public class LinkLabel : System.Windows.Forms.LinkLabel
	{
		/// <summary>
		/// The address that GoToLink opens.
		/// </summary>
		public string LinkData { get; set; }

		public void GoToLink()
		{
			this.LinkVisited = true;
			Process.Start("iexplore.exe", this.LinkData);
		}
	}
}
