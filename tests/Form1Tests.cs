using System.Windows.Forms;
using FleetPC_5_B_V1._0;
using Xunit;

public class Form1Tests
{
    [Fact]
    public void StartOpensTheWindowWithItsResourcesAndButtons()
    {
        using (var form = new Form1())
        {
            form.Show();
            Assert.NotNull(form.BackgroundImage);
            Assert.NotNull(form.Icon);
            foreach (var name in new[] { "Firmware_Check_Button", "POE1_ON_Button", "POE4_OFF_Button", "DOHigh_Button", "DOLow_Button", "Select_SIM1_Button", "Select_SIM2_Button", "Reset_3G_Button", "exitButton" })
                Assert.Single(form.Controls.Find(name, true));
        }
    }

    [Fact]
    public void ExitClosesTheWindow()
    {
        var form = new Form1();
        form.Show();
        ((Button)form.Controls.Find("exitButton", true)[0]).PerformClick();
        Assert.True(form.IsDisposed);
    }
}
