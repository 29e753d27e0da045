using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using FleetPC_5_B_V1._0;
using Xunit;

public class Form1Tests : IDisposable
{
    // The inpout32 stand-in keeps the devices' registers in this file. Its driver starts closed, so each
    // job's test also needs Form1 to open the driver and keep it open for the buttons.
    static readonly string Registers = Path.Combine(Path.GetTempPath(), "fleetpc-test-registers.txt");
    readonly Form1 form = new Form1();

    static Form1Tests()
    {
        Environment.SetEnvironmentVariable("INPOUT32_REGISTERS", Registers);
    }

    public Form1Tests()
    {
        form.Show();
    }

    public void Dispose()
    {
        form.Dispose();
        File.Delete(Registers);
    }

    void Click(string button)
    {
        ((Button)form.Controls.Find(button, true).Single()).PerformClick();
    }

    // Clicks a button that shows a message box, closes the box and returns its message.
    string ClickForMessage(string button)
    {
        string message = null;
        var timer = new System.Windows.Forms.Timer { Interval = 100 };
        timer.Tick += (s, e) =>
        {
            var box = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f != form);
            if (box == null)
                return;
            timer.Stop();
            // Mono's message box draws its text itself; UIAMessage is where it keeps it.
            message = (string)box.GetType().GetProperty("UIAMessage", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box);
            box.Close();
        };
        timer.Start();
        Click(button);
        timer.Dispose();
        return message;
    }

    static string Register(string controller, string device, string register)
    {
        var line = File.ReadAllLines(Registers).Single(l => l.StartsWith(controller + " " + device + " " + register + " "));
        return line.Split(' ')[3];
    }

    [Fact]
    public void StartOpensTheWindowWithItsResourcesAndButtons()
    {
        Assert.NotNull(form.BackgroundImage);
        Assert.NotNull(form.Icon);
        foreach (var name in new[] { "Firmware_Check_Button", "POE1_ON_Button", "POE4_OFF_Button", "DOHigh_Button", "DOLow_Button", "Select_SIM1_Button", "Select_SIM2_Button", "Reset_3G_Button", "exitButton" })
            Assert.Single(form.Controls.Find(name, true));
    }

    [Fact]
    public void ExitClosesTheWindow()
    {
        Click("exitButton");
        Assert.True(form.IsDisposed);
    }

    [Fact]
    public void CheckFirmwareShowsTheFiveRegistersInHex()
    {
        File.WriteAllText(Registers, "0B20 94 01 01\n0B20 94 02 02\n0B20 94 03 0A\n0B20 94 05 10\n");
        Click("Firmware_Check_Button");
        Assert.Equal("V1.2.A.0.10", form.Controls.Find("Firmware_Check_TextBox", true).Single().Text);
    }

    [Fact]
    public void PoePortsSwitchOnAndOffKeepingTheOtherPorts()
    {
        // Port 1 off (0x40), port 2 on (0x08), port 3 on (0x01), port 4 off (0x20); port 3 enabled in 0x14.
        File.WriteAllText(Registers, "0B20 40 19 69\n0B20 40 14 01\n");
        Click("POE1_ON_Button");
        Assert.Equal("05", Register("0B20", "40", "14"));
        Assert.Equal("2D", Register("0B20", "40", "19"));
        Click("POE2_OFF_Button");
        Assert.Equal("A5", Register("0B20", "40", "19"));
        Assert.Equal("05", Register("0B20", "40", "14"));
    }

    [Fact]
    public void SimSelectSetsAndClearsBitZero()
    {
        File.WriteAllText(Registers, "0B20 94 39 82\n");
        Click("Select_SIM1_Button");
        Assert.Equal("83", Register("0B20", "94", "39"));
        Click("Select_SIM2_Button");
        Assert.Equal("82", Register("0B20", "94", "39"));
    }

    [Fact]
    public void Reset3GHoldsBitOneLowThenRaisesIt()
    {
        File.WriteAllText(Registers, "0B20 94 39 83\n");
        // The click blocks for about 2 s with the bit low; look at the register in the middle of it.
        string during = null;
        var look = new Thread(() => { Thread.Sleep(1000); during = Register("0B20", "94", "39"); });
        look.Start();
        Click("Reset_3G_Button");
        look.Join();
        Assert.Equal("81", during);
        Assert.Equal("83", Register("0B20", "94", "39"));
    }

    [Fact]
    public void DioTestSetsTheOutputsAndChecksTheInputs()
    {
        File.WriteAllText(Registers, "F040 94 31 A0\nF040 94 30 FF\n");
        Assert.Equal("PASS", ClickForMessage("DOHigh_Button"));
        Assert.Equal("AF", Register("F040", "94", "31"));
        Assert.Equal("Fail", ClickForMessage("DOLow_Button"));
        Assert.Equal("A0", Register("F040", "94", "31"));
    }
}
