// Opens the Save Profile As dialog for a profile and prints whether it was saved.
using System;
using licenses;

internal static class Program
{
    [STAThread]
    private static unsafe void Main()
    {
        // The profile itself lives in the native half; the dialog only holds its address.
        CLicenseProfile profile = default;
        using (var dialog = new ProfileSaveAs(&profile))
        {
            dialog.ShowDialog();
            Console.WriteLine("saved: " + dialog.IsSaved());
        }
    }
}
