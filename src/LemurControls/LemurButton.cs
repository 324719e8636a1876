namespace LemurControls
{
	/// <summary>
	/// A puzzle tile: the framework's Button already shows its Image and Text and raises Click.
	/// </summary>
	public class LemurButton : System.Windows.Forms.Button
	{
	}
}
