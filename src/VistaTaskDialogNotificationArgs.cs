namespace Toolbox
{
    /// <summary>
    /// What the task dialog tells a <see cref="VistaTaskDialogCallback"/> when the user interacts with it.
    /// </summary>
    public class VistaTaskDialogNotificationArgs
    {
    }
}
