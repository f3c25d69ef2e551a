namespace MotionControl
{
	/// <summary>
	/// Text editing window. PlayerControl creates one (tEditForm) and uses nothing of it beyond the
	/// plain Form.
	/// </summary>
	public class TextEditor : System.Windows.Forms.Form
	{
	}
}
