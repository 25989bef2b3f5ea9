/*
 * Reports design mode by checking whether the running process is named exactly "devenv"; any other
 * process name gives false.
 */
namespace CSharpIrcBot
{
    public static class Utilities
    {
        public static bool IsDesignMode
        {
            get
            {
                if (System.Diagnostics.Process.GetCurrentProcess().ProcessName == "devenv")
                    return true;
                else
                    return false;
            }
        }
    }
}
