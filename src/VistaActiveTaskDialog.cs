namespace Toolbox
{
    /// <summary>
    /// The task dialog that a <see cref="VistaTaskDialogCallback"/> acts on.
    /// </summary>
    public class VistaActiveTaskDialog
    {
    }
}
