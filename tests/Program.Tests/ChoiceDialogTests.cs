using System.Collections.Generic;
using Xunit;

public sealed class ChoiceDialogTests
{
    [Fact]
    public void ShowYesNoAnswersYesForTheFirstOptionAlone()
    {
        var messages = new List<string>();

        using (Desktop.Answer("_titleButton1", messages))
        {
            Assert.True(ChoiceDialog.ShowYesNo(null!, "first"));
        }

        using (Desktop.Answer("_titleButton2", messages))
        {
            Assert.False(ChoiceDialog.ShowYesNo(null!, "second"));
        }

        Assert.Equal(new[] { "first", "second" }, messages);
    }
}
