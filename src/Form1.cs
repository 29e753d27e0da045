/*
 * Drives on-board hardware from a WinForms window by reading and writing I/O ports through the
 * InpOut driver DLLs. The constructor opens the 32-bit driver, and every button handler then runs
 * byte transactions on an SMBus controller through SMB_Read and SMB_Write. Those helpers program
 * the controller's registers at fixed offsets from a base port. Most handlers read a device
 * register, change some bits and write it back, so they rely on the read returning the current
 * value. All waits are Thread.Sleep calls on the UI thread, so the window freezes for their
 * length.
 */
using System;
using System.Runtime.InteropServices;
using System.Windows.Forms;

namespace FleetPC_5_B_V1._0
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// Set by Driver_Check_x86 from IsXP64Bit and passed to Opendriver as its platform flag.
        /// </summary>
        private bool check_32 = false;
        /// <summary>
        /// Filled only by Driver_Check_x64, the inpoutx64.dll counterpart of check_32.
        /// </summary>
        private bool check_64 = false;
        private UInt16 SMBus_Base = 0xb20;//Must be address x30(baseaddress = 2848 = 0xB20)
        /// <summary>
        /// Device address used by the firmware, SIM, 3G and DIO handlers; the POE handlers pass
        /// 0x40 instead. SMB_Read adds 1, so reads go out as 0x95.
        /// </summary>
        private UInt16 SMBus_SlaveAddress = 0x94;

        public Form1()
        {
            InitializeComponent();
            // SMB_Read and SMB_Write call the inpout32.dll entry points, so the driver they use is
            // the one opened here; Dispose in the designer half of the class calls Closedriver.
            Driver_Check_x86();//Run dll x86 version
        }

        private void Form1_Load(object sender, EventArgs e)
        {

        }
        [DllImport("inpout32.dll", EntryPoint = "IsInpOutDriverOpen")]
        private static extern UInt32 IsInpOutDriverOpen();
        [DllImport("inpout32.dll", EntryPoint = "Out32")]
        private static extern void Out32(UInt16 PortAddress, UInt32 Data);
        [DllImport("inpout32.dll", EntryPoint = "Inp32")]
        private static extern UInt32 Inp32(UInt16 PortAddress);
        [DllImport("inpout32.dll", EntryPoint = "DlPortWritePortUshort")]
        private static extern void DlPortWritePortUshort(Int16 PortAddress, UInt16 Data);
        [DllImport("inpout32.dll", EntryPoint = "DlPortReadPortUshort")]
        private static extern UInt16 DlPortReadPortUshort(Int16 PortAddress);
        [DllImport("inpout32.dll", EntryPoint = "DlPortWritePortUlong")]
        private static extern void DlPortWritePortUlong(Int32 PortAddress, UInt32 Data);
        [DllImport("inpout32.dll", EntryPoint = "DlPortReadPortUlong")]
        private static extern UInt32 DlPortReadPortUlong(Int32 PortAddress);
        [DllImport("inpout32.dll", EntryPoint = "IsXP64Bit")]
        private static extern bool IsXP64Bit();
        [DllImport("inpout32.dll", EntryPoint = "Opendriver")]
        private static extern int Opendriver(bool bX64);
        [DllImport("inpout32.dll", EntryPoint = "Closedriver")]
        private static extern void Closedriver();

        /// <summary>
        /// The same DLL functions are bound a second time to inpoutx64.dll, with an _x64 suffix
        /// where the C# names would otherwise clash; P/Invoke loads each DLL only on the first call
        /// into it.
        /// </summary>
        [DllImport("inpoutx64.dll", EntryPoint = "GetPhysLong")]
        private static extern bool GetPhysLong(ref Int32 PortAddress, ref UInt32 Data);
        [DllImport("inpoutx64.dll", EntryPoint = "SetPhysLong")]
        private static extern bool SetPhysLong(ref Int32 PortAddress, ref UInt32 Data);
        [DllImport("inpoutx64.dll", EntryPoint = "IsInpOutDriverOpen")]
        private static extern UInt32 IsInpOutDriverOpen_x64();
        [DllImport("inpoutx64.dll", EntryPoint = "Out32")]
        private static extern void Out32_x64(UInt16 PortAddress, UInt32 Data);
        [DllImport("inpoutx64.dll", EntryPoint = "Inp32")]
        private static extern UInt32 Inp32_x64(UInt16 PortAddress);
        [DllImport("inpoutx64.dll", EntryPoint = "DlPortWritePortUshort")]
        private static extern void DlPortWritePortUshort_x64(Int16 PortAddress, UInt16 Data);
        [DllImport("inpoutx64.dll", EntryPoint = "DlPortReadPortUshort")]
        private static extern UInt16 DlPortReadPortUshort_x64(Int16 PortAddress);
        [DllImport("inpoutx64.dll", EntryPoint = "DlPortWritePortUlong")]
        private static extern void DlPortWritePortUlong_x64(Int32 PortAddress, UInt32 Data);
        [DllImport("inpoutx64.dll", EntryPoint = "DlPortReadPortUlong")]
        private static extern UInt32 DlPortReadPortUlong_x64(Int32 PortAddress);
        [DllImport("inpoutx64.dll", EntryPoint = "GetPhysLong")]
        private static extern bool GetPhysLong_x64(ref Int32 PortAddress, ref UInt32 Data);
        [DllImport("inpoutx64.dll", EntryPoint = "SetPhysLong")]
        private static extern bool SetPhysLong_x64(ref Int32 PortAddress, ref UInt32 Data);
        [DllImport("inpoutx64.dll", EntryPoint = "IsXP64Bit")]
        private static extern bool IsXP64Bit_x64();
        [DllImport("inpoutx64.dll", EntryPoint = "Opendriver")]
        private static extern Int32 Opendriver_x64(bool bX64);
        [DllImport("inpoutx64.dll", EntryPoint = "Closedriver")]
        private static extern void Closedriver_x64();

        /// <summary>
        /// Counterpart of Driver_Check_x86 that queries inpoutx64.dll and stores the platform flag
        /// in check_64. When the driver is not open, it calls Opendriver and then Closedriver_x64.
        /// </summary>
        private void Driver_Check_x64() //Check Dlls
        {
            UInt32 Driver_Open = IsInpOutDriverOpen_x64(); //Check dirver
            check_64 = IsXP64Bit_x64(); //Get X64 OS platform
            if (Driver_Open == 0) //If drive open fail run opendriver
            {
                Opendriver(check_64);
                Closedriver_x64();
            }
        }
        /// <summary>
        /// Does nothing when IsInpOutDriverOpen returns nonzero. The int returned by Opendriver is
        /// not checked, so a failed open shows up only later as wrong port values.
        /// </summary>
        private void Driver_Check_x86()
        {
            UInt32 Driver_Open = IsInpOutDriverOpen(); //Check dirver
            check_32 = IsXP64Bit(); //Get X64 OS platform
            if (Driver_Open == 0) //If drive open fail run opendriver
            {
                Opendriver(check_32);
            }
        }
        /// <summary>
        /// Runs one write transaction with five port writes, each followed by 10 ms. They go in
        /// this order: clear status at the base, device address at +4, register at +3, value at +5,
        /// control 0x48 at +2. For example SMB_Write(0xB20, 0x40, 0x19, v) touches 0xB20, 0xB24,
        /// 0xB23, 0xB25 and 0xB22. Status is never polled, so completion depends only on the
        /// sleeps.
        /// </summary>
        private void SMB_Write(UInt16 SMB_Addr, UInt16 DEV_Address, UInt16 DEV_Reg, UInt16 Value)
        {
            Out32(SMB_Addr, 0xff);//Clear status
            System.Threading.Thread.Sleep(10);//Clear is required, must delay a few time 1) (fail cause won't write at first)
            Out32((UInt16)(SMB_Addr + 4), DEV_Address);//Set Device Address
            System.Threading.Thread.Sleep(10);//delay another time 2)(fail cause incorrect data)
            Out32((UInt16)(SMB_Addr + 3), DEV_Reg);//Set Reg
            System.Threading.Thread.Sleep(10);//3)(Fail cause incorrect write data)
            Out32((UInt16)(SMB_Addr + 5), Value);//Set Value
            System.Threading.Thread.Sleep(10);
            // The control write comes last because it starts the transaction with the address,
            // register and value already loaded.
            Out32((UInt16)(SMB_Addr + 2), 0x48);//Write enable
            System.Threading.Thread.Sleep(10);
        }
        /// <summary>
        /// Same sequence as SMB_Write, but address + 1 sets the SMBus read bit (0x40 becomes 0x41)
        /// and no value is written. The data port at +5 is read after the transaction. Status is
        /// not checked, so callers cannot tell a failed transaction from a real value.
        /// </summary>
        private UInt32 SMB_Read(UInt16 SMB_Addr, UInt16 DEV_Address, UInt16 DEV_Reg)
        {
            UInt32 Returndata = 0;
            Out32(SMB_Addr, 0xff); //Clear status
            System.Threading.Thread.Sleep(10);
            Out32((UInt16)(SMB_Addr + 4), (UInt16)(DEV_Address + 0x1));//Set Device Address
            System.Threading.Thread.Sleep(10);
            Out32((UInt16)(SMB_Addr + 3), DEV_Reg);//Set Reg
            System.Threading.Thread.Sleep(10);
            Out32((UInt16)(SMB_Addr + 2), 0x48);//Write enable
            // This wait is longer than the others because the data port is read straight after it
            // without polling.
            System.Threading.Thread.Sleep(50);
            Returndata = Inp32((UInt16)(SMB_Addr + 5)); //Receive
            System.Threading.Thread.Sleep(10);
            return Returndata;
        }
        private void exitButton_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Reads registers 0x5 down to 0x1 of device 0x94 and joins them in hex as V
        /// major.minor.release.patch.CU. For example, Major 1, Minor 0x0A, Release 2, Patch 0 and
        /// CU 3 give "V1.A.2.0.3". {0:X} adds no padding, so 0x0A shows as "A".
        /// </summary>
        private void Firmware_Check_Button_Click(object sender, EventArgs e)
        {
            UInt32 Major, Minor, Release, Patch;
            UInt32 CU_Num = SMB_Read(SMBus_Base, SMBus_SlaveAddress, 0x5);
            Patch = SMB_Read(SMBus_Base, SMBus_SlaveAddress, 0x4);
            Release = SMB_Read(SMBus_Base, SMBus_SlaveAddress, 0x3);
            Minor = SMB_Read(SMBus_Base, SMBus_SlaveAddress, 0x2);
            Major = SMB_Read(SMBus_Base, SMBus_SlaveAddress, 0x1);
            //Display on text box V MAJOR(big num).MINOR.RELEASE.PATCH.CU num
            Firmware_Check_TextBox.Text = "V" + string.Format("{0:X}", Major) + "." + string.Format("{0:X}", Minor) + "."
                + string.Format("{0:X}", Release) + "." + string.Format("{0:X}", Patch) + "." + string.Format("{0:X}", CU_Num);
        }
        /// <summary>
        /// Read-modify-write of register 0x19 on device 0x40. Mask 0xbb clears bits 2 and 6, then
        /// bit 6 (0x40) is set and every other bit is kept. For example, reading 0x0F gives 0x0F
        /// &amp; 0xbb = 0x0B, then 0x4B.
        /// </summary>
        private void POE1_OFF_Button_Click(object sender, EventArgs e)
        {
            UInt32 POE_Value = SMB_Read(SMBus_Base, 0x40, 0x19);
            POE_Value = (POE_Value & 0xbb) | (0x40);
            SMB_Write(SMBus_Base, 0x40, 0x19, (UInt16)POE_Value);
        }
        /// <summary>
        /// Same pattern on bits 3 and 7: mask 0x77 clears both, then 0x80 sets bit 7.
        /// </summary>
        private void POE2_OFF_Button_Click(object sender, EventArgs e)
        {
            UInt32 POE_Value = SMB_Read(SMBus_Base, 0x40, 0x19);
            POE_Value = (POE_Value & 0x77) | (0x80);
            SMB_Write(SMBus_Base, 0x40, 0x19, (UInt16)POE_Value);
        }
        /// <summary>
        /// Same pattern on bits 0 and 4: mask 0xee clears both, then 0x10 sets bit 4.
        /// </summary>
        private void POE3_OFF_Button_Click(object sender, EventArgs e)
        {
            UInt32 POE_Value = SMB_Read(SMBus_Base, 0x40, 0x19);
            POE_Value = (POE_Value & 0xee) | (0x10);
            SMB_Write(SMBus_Base, 0x40, 0x19, (UInt16)POE_Value);
        }
        /// <summary>
        /// Same pattern on bits 1 and 5: mask 0xdd clears both, then 0x20 sets bit 5.
        /// </summary>
        private void POE4_OFF_Button_Click(object sender, EventArgs e)
        {
            UInt32 POE_Value = SMB_Read(SMBus_Base, 0x40, 0x19);
            POE_Value = (POE_Value & 0xdd) | (0x20);
            SMB_Write(SMBus_Base, 0x40, 0x19, (UInt16)POE_Value);
        }
        /// <summary>
        /// First sets bit 2 of register 0x14, keeping the other bits. Then in 0x19 it clears bits 2
        /// and 6 and sets bit 2, the mirror of POE1 OFF. For example, 0x4B read from 0x19 becomes
        /// 0x0B, then 0x0F. Register 0x14 is always written before 0x19.
        /// </summary>
        private void POE1_ON_Button_Click(object sender, EventArgs e)
        {
            UInt32 POE_setting = SMB_Read(SMBus_Base, 0x40, 0x14);
            UInt32 POE_Value;
            POE_setting = (POE_setting & 0xfb) | (0x04);
            SMB_Write(SMBus_Base, 0x40, 0x14, (UInt16)POE_setting);
            POE_Value = SMB_Read(SMBus_Base, 0x40, 0x19);
            POE_Value = (POE_Value & 0xbb) | (0x04);
            SMB_Write(SMBus_Base, 0x40, 0x19, (UInt16)POE_Value);
        }
        /// <summary>
        /// Same two steps as POE1 ON, using bit 3 in 0x14 and bits 3/7 in 0x19 (sets 0x08).
        /// </summary>
        private void POE2_ON_Button_Click(object sender, EventArgs e)
        {
            UInt32 POE_setting = SMB_Read(SMBus_Base, 0x40, 0x14);
            UInt32 POE_Value;
            POE_setting = (POE_setting & 0xf7) | (0x08);
            SMB_Write(SMBus_Base, 0x40, 0x14, (UInt16)POE_setting);
            POE_Value = SMB_Read(SMBus_Base, 0x40, 0x19);
            POE_Value = (POE_Value & 0x77) | (0x08);
            SMB_Write(SMBus_Base, 0x40, 0x19, (UInt16)POE_Value);
        }
        /// <summary>
        /// Same two steps, using bit 0 in 0x14 and bits 0/4 in 0x19 (sets 0x01).
        /// </summary>
        private void POE3_ON_Button_Click(object sender, EventArgs e)
        {
            UInt32 POE_setting = SMB_Read(SMBus_Base, 0x40, 0x14);
            UInt32 POE_Value;
            POE_setting = (POE_setting & 0xfe) | (0x01);
            SMB_Write(SMBus_Base, 0x40, 0x14, (UInt16)POE_setting);
            POE_Value = SMB_Read(SMBus_Base, 0x40, 0x19);
            POE_Value = (POE_Value & 0xee) | (0x01);
            SMB_Write(SMBus_Base, 0x40, 0x19, (UInt16)POE_Value);
        }
        /// <summary>
        /// Same two steps, using bit 1 in 0x14 and bits 1/5 in 0x19 (sets 0x02).
        /// </summary>
        private void POE4_ON_Button_Click(object sender, EventArgs e)
        {
            UInt32 POE_setting = SMB_Read(SMBus_Base, 0x40, 0x14);
            UInt32 POE_Value;
            POE_setting = (POE_setting & 0xfd) | (0x02);
            SMB_Write(SMBus_Base, 0x40, 0x14, (UInt16)POE_setting);
            POE_Value = SMB_Read(SMBus_Base, 0x40, 0x19);
            POE_Value = (POE_Value & 0xdd) | (0x02);
            SMB_Write(SMBus_Base, 0x40, 0x19, (UInt16)POE_Value);
        }

        /// <summary>
        /// Sets bit 0 of register 0x39 and keeps the other bits; Select_SIM2 clears the same bit.
        /// </summary>
        private void Select_SIM1_Button_Click(object sender, EventArgs e)
        {
            UInt32 sim13G_value = SMB_Read(SMBus_Base, SMBus_SlaveAddress, 0x39);
            sim13G_value = (sim13G_value & 0xfe) | 0x01;
            SMB_Write(SMBus_Base, SMBus_SlaveAddress, 0x39, (UInt16)sim13G_value);
        }

        private void Select_SIM2_Button_Click(object sender, EventArgs e)
        {
            UInt32 sim23G_value = SMB_Read(SMBus_Base, SMBus_SlaveAddress, 0x39);
            sim23G_value = sim23G_value & 0xfe;
            SMB_Write(SMBus_Base, SMBus_SlaveAddress, 0x39, (UInt16)sim23G_value);
        }

        /// <summary>
        /// Clears bit 1 of register 0x39, waits 2 s, then sets it again. The second write reuses
        /// the value read before the first one, so any other change to 0x39 during the wait is
        /// overwritten. For example, 0x03 is written as 0x01 and then as 0x03.
        /// </summary>
        private void Reset_3G_Button_Click(object sender, EventArgs e)
        {
            UInt32 reset3G_value = SMB_Read(SMBus_Base, SMBus_SlaveAddress, 0x39);
            reset3G_value = reset3G_value & 0xfd;
            SMB_Write(SMBus_Base, SMBus_SlaveAddress, 0x39, (UInt16)reset3G_value);
            System.Threading.Thread.Sleep(2000);
            reset3G_value = reset3G_value | 0x02;
            SMB_Write(SMBus_Base, SMBus_SlaveAddress, 0x39, (UInt16)reset3G_value);
        }

        private void DOHigh_Button_Click(object sender, EventArgs e)
        {
            // The DIO tests pass base 0xF040 directly, not SMBus_Base. Outputs are written to
            // register 0x31 and checked through register 0x30.
            UInt32 DO_value = SMB_Read(0xF040, SMBus_SlaveAddress, 0x31);
            // Together, these four ORs set bits 0 to 3, the same as OR 0x0F, and leave bits 4 to 7
            // as read.
            DO_value = DO_value | 0x01;
            DO_value = DO_value | 0x02;
            DO_value = DO_value | 0x04;
            DO_value = DO_value | 0x08;
            SMB_Write(0xF040, SMBus_SlaveAddress, 0x31, (UInt16)DO_value);
            // Gives the outputs a second to settle before register 0x30 is read back.
            System.Threading.Thread.Sleep(1000);
            UInt32  Check_Value = SMB_Read(0xF040, SMBus_SlaveAddress, 0x30);
            // PASS needs all eight bits of 0x30 high, not only the four bits written to 0x31.
            if (Check_Value == 0xFF)
            {
                MessageBox.Show("PASS");
            }
            else
            {
                MessageBox.Show("Fail");
            }
        }

        private void DOLow_Button_Click(object sender, EventArgs e)
        {
            // Together, these four ANDs clear bits 0 to 3, the same as AND 0xF0.
            UInt32 DO_value = SMB_Read(0xF040, SMBus_SlaveAddress, 0x31);
            DO_value = DO_value & 0xfe;
            DO_value = DO_value & 0xfd;
            DO_value = DO_value & 0xfb;
            DO_value = DO_value & 0xf7;
            SMB_Write(0xF040, SMBus_SlaveAddress, 0x31, (UInt16)DO_value);
            System.Threading.Thread.Sleep(1000);
            UInt32 Check_Value = SMB_Read(0xF040, SMBus_SlaveAddress, 0x30);
            // PASS needs 0x30 to read exactly 0x00, so every one of its bits must be low.
            if (Check_Value == 0x00)
            {
                MessageBox.Show("PASS");
            }
            else
            {
                MessageBox.Show("Fail");
            }
        }

        /// <summary>
        /// Click handler wired to the Exit button in the designer file. Closing the main form
        /// disposes it, and Dispose then calls Closedriver.
        /// </summary>
        private void exitButton_Click_1(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
