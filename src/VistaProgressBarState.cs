namespace Toolbox
{
    /// <summary>
	/// Specifies states a Vista progress bar can display.
	/// </summary>
	/// <remarks>These enumeration entries index into the Common Controls
	/// state image list.</remarks>
	public enum VistaProgressBarState
	{
		/// <summary>
		/// Starts at 1 because the values index the Common Controls state image list.
		/// </summary>
		Normal = 1,
		Error,
		Paused,
	}
}
