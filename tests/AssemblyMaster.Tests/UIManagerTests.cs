using System;
using System.Drawing;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

public class UIManagerTests
{
    private static T Field<T>(string name)
    {
        // The status window's controls are private statics read by reflection, so renaming them
        // breaks this test.
        return (T)typeof(UIManager).GetField(name, BindingFlags.NonPublic | BindingFlags.Static).GetValue(null);
    }

    [Fact]
    public void StatusWindowOpensOnceShowsProgressAndNotesTheUserClosingIt()
    {
        UIManager.Init();
        // The form runs on its own thread, as the Invoke below shows, so wait for it to exist
        // before reading its controls.
        Assert.True(SpinWait.SpinUntil(() => UIManager.isCreated, 5000));
        Form form = Field<Form>("form");
        UIManager.UpdateProgress(10, "Solid Block", Color.Green);
        UIManager.UpdateProgress(40, "Solid Shaft", Color.Green);
        UIManager.UpdateProgress(70, "Solid Gear", Color.Green);
        UIManager.UpdateSecondaryProgress(25, "Face 4 of 16", Color.Green);

        Assert.Same(form, Field<Form>("form"));
        Assert.Equal(70, Field<ProgressBar>("progressBar").Value);
        Assert.Equal("Solid Gear", Field<Label>("progressLabel").Text);
        Assert.Equal(25, Field<ProgressBar>("secondaryProgressBar").Value);
        Assert.Equal("Face 4 of 16", Field<Label>("secondaryProgressLabel").Text);

        form.Invoke(new Action(form.Close));
        Assert.True(SpinWait.SpinUntil(() => Field<Form>("form") == null, 5000));
        // A close by the user clears the form and sets error.
        Assert.True(UIManager.error);

        // A progress update after the close opens a new window.
        UIManager.UpdateSecondaryProgress(50, "Face 8 of 16", Color.Green);
        Assert.NotNull(Field<Form>("form"));
    }
}
