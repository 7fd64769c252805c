/*
 * Shows the ProfileSaveAs form modally over a stack profile, acts on it once shown, and reads
 * IsSaved after it closes: OK and Enter must save; Cancel, Escape and Close must not.
 */
using System;
using System.Reflection;
using System.Windows.Forms;
using licenses;
using Xunit;

public unsafe class ProfileSaveAsTests
{
    private static bool SavedAfter(Action<Form> act)
    {
        CLicenseProfile profile = default;
        // The profile address stays valid because the dialog is disposed before the method
        // returns.
        using (var dialog = new ProfileSaveAs(&profile))
        {
            // The action runs on Shown inside the modal loop, so it must close the dialog or
            // ShowDialog never returns.
            dialog.Shown += (sender, e) => act(dialog);
            dialog.ShowDialog();
            return dialog.IsSaved();
        }
    }

    private static void PressKey(Form dialog, Keys key)
    {
        // With no window manager under Xvfb the box gets no keyboard focus, so the key is raised
        // on it as the control would raise it.
        var box = (TextBox)dialog.Controls["textBoxProfilePath"];
        box.Text = "Evening";
        typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { new KeyEventArgs(key) });
    }

    [Fact]
    public void OkAndEnterSaveWhileCancelEscapeAndCloseDoNot()
    {
        Assert.True(SavedAfter(dialog => ((Button)dialog.Controls["buttonOK"]).PerformClick()));
        Assert.True(SavedAfter(dialog => PressKey(dialog, Keys.Return)));
        Assert.False(SavedAfter(dialog => ((Button)dialog.Controls["buttonCancel"]).PerformClick()));
        Assert.False(SavedAfter(dialog => PressKey(dialog, Keys.Escape)));
        Assert.False(SavedAfter(dialog => dialog.Close()));
    }
}
