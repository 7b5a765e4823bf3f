/*
 * Names four system icon choices with fixed values 0 through 3.
 */
namespace Toolbox
{
    public enum eSysIcons
    {
        Information = 0,
        Question = 1,
        Warning = 2,
        Error = 3
    }
}
