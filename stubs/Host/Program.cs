// Stand-in for the ERP client program (the host): it creates the screen's Launch, as the client does, and shows its form.
internal static class Program
{
    [System.STAThread]
    private static void Main()
    {
        System.Windows.Forms.Application.Run(new Ice.Lib.App.Launch().CreateForm());
    }
}
