namespace licenses
{
	public partial class ProfileSaveAs
	{
		/// <summary>
		/// Runs once the controls exist; from here on the dialog's events are handled.
		/// </summary>
		private void Init()
		{
			this.m_AllowEvents = true;
		}
	}
}
