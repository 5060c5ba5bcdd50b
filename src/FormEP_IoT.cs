/*
 * Holds the state and the control fields of a Windows Forms window for an IoT device: identity
 * values read as numbers, strings and dates, fields for received data, a serial port, three
 * worker-thread references, and pairs of 0/1 constants. It also imports the WinINet connection
 * check. Because the class is partial, every other part of it can read and write these private
 * fields directly, so they act as state shared across all of its members. Fields with no
 * initializer start at their type's default. Control and thread fields therefore stay null until
 * code assigns them, and touching them earlier throws NullReferenceException. Only SPort is public
 * and built at construction.
 */
using System;
using System.ComponentModel;
using System.Management;
using System.Drawing.Imaging;
using System.Net.Http;
using System.Net.NetworkInformation;
using System.Runtime.InteropServices;
using System.Runtime.Serialization.Formatters.Binary;
using System.Security.Cryptography;
using System.Windows.Forms;
using System.Threading;
using System.IO.Ports;
using System.Drawing.Printing;
using Microsoft.Reporting.WinForms;
using Newtonsoft.Json;
using appEP4_IoT.Forms;

using Microsoft.Web.WebView2.Core;
using System.Net.Sockets;
using static System.Net.Mime.MediaTypeNames;
using Application = System.Windows.Forms.Application;
using NativeWifi;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;
using Microsoft.Web.WebView2.WinForms;


namespace appEP4_IoT
{
    public partial class FormEP_IoT : System.Windows.Forms.Form
    {
        //
        //  Variável reservada para que o botão escolhido no ToolStrip permaneça apertado enquanto o mesmo está sendo usado.
        //
        private int iModoExecucao;
        /// <summary>
        /// A string with no initializer starts as null. Comparing it with == against a literal is
        /// harmless, but calling a method on it before it is assigned throws
        /// NullReferenceException.
        /// </summary>
        private string sWindowState;
        //
        //  Declaração de variáveis
        //
        private int iEquipment = 0;
        /// <summary>
        /// A long, so the numeric serial number can exceed int's range of about 2.1 billion. It
        /// starts at 0, while sSerialNumber below starts as null, so the two are empty in different
        /// ways until they are assigned.
        /// </summary>
        private long iNumeroSerie = 0;
        /// <summary>
        /// With no initializer this holds DateTime.MinValue until assigned, so a check for "no
        /// calibration date yet" has to compare against MinValue, not against null.
        /// </summary>
        private DateTime dCalibragem;
        /// <summary>
        /// These strings start as "" rather than null, so reading Length or concatenating them
        /// before any data arrives does not throw. sSerialNumber and sReceivedData get no such
        /// initializer.
        /// </summary>
        private string sFirmwareVersion = "";
        private string sHardwareVersion = "";
        private string sSoftwareVersion = "";
        /// <summary>
        /// With no initializer this int starts at 0, the same value its neighbours are given
        /// explicitly.
        /// </summary>
        private int iEscalaCFK;
        private int iModoTransmissao = 0;
        /// <summary>
        /// Like dCalibragem, this starts at DateTime.MinValue. That value is earlier than
        /// DateTimePicker.MinimumDateTime, so assigning it unchecked to a DateTimePicker Value
        /// throws ArgumentOutOfRangeException.
        /// </summary>
        private DateTime dFabricacao;
        private string sProductCode = "";
        /// <summary>
        /// The product code is kept both as this int and as sProductCode above. Code that updates
        /// one has to update the other itself, because nothing here ties them together.
        /// </summary>
        private int iProductCode;
        private string sPassword = "";
        private string sVersaoSoftware = "";
        /// <summary>
        /// Latitude and longitude start at 0, and 0,0 is itself a valid coordinate, so a zero does
        /// not by itself show that no position was set. Formatting or parsing these doubles with
        /// the default ToString or Parse uses the current culture's decimal separator, which can be
        /// a comma rather than a point.
        /// </summary>
        private double dLatitude = 0;
        private double dLongitude = 0;
        private string sEquipmentName = "";
        /// <summary>
        /// Starts as null, unlike the string fields initialized to "" above. Code reading it before
        /// assignment has to allow for null.
        /// </summary>
        private string sSerialNumber;
        private int iEP3or4;
        private int iWhatID;
        /// <summary>
        /// Received data is held three ways: a string starting null, an int starting 0 and a byte
        /// array starting null. isBlockRX starts false. A reader must check which of these has
        /// actually been filled before using it.
        /// </summary>
        private string sReceivedData;
        private int iReceivedData;
        private bool isBlockRX;
        /// <summary>
        /// With no access modifier this field is private, like its neighbours. As an array it stays
        /// null until assigned, so taking Length before then throws.
        /// </summary>
        byte[] bReceivedData;
        /// <summary>
        /// The only public field, and the only communication object built at construction. A new
        /// SerialPort starts with PortName COM1, 9600 baud, 8 data bits, no parity and one stop
        /// bit, and it stays closed until Open is called. Settings such as PortName have to be
        /// changed before opening.
        /// </summary>
        public SerialPort SPort = new SerialPort();
        /// <summary>
        /// These Thread references are null until assigned. A Thread object can be started only
        /// once; calling Start again throws ThreadStateException, so each run needs a new Thread.
        /// Code running on these threads must not touch the form's controls directly, but has to
        /// marshal to the UI thread with Invoke or BeginInvoke.
        /// </summary>
        private Thread viaSecondThread;
        private Thread viaThirdThread;
        private Thread viaGetSerialPorts_Quick;


        //
        //  Declaração de constantes
        //
        private const int iUser = 0;
        /// <summary>
        /// Together with iUser above, this pair uses the values 0 and 1. The RX/TX and LAT/LNG
        /// pairs below use the same two values, so the compiler cannot tell one pair from another
        /// if they are swapped.
        /// </summary>
        private const int iPass = 1;
        /// <summary>
        /// Being const, iRX and iTX are folded into each use at compile time. Changing their values
        /// only affects code that is recompiled along with this class.
        /// </summary>
        private const int iRX = 0;
        private const int iTX = 1;

        /// <summary>
        /// iLAT is 0 and iLNG is 1, matching the order of the iRX/iTX and iUser/iPass pairs above.
        /// </summary>
        private const int iLAT = 0;
        private const int iLNG = 1;

        /// <summary>
        /// Stays null until makeConnectionFile creates the EP3/EP4 choice dialog; ThirdThread closes
        /// it and sets it back to null, so any use of it has to allow for null.
        /// </summary>
        private FormEP3orEP4 _secondaryForm = null;

        /// <summary>
        /// Every control field from here on has no initializer, so each stays null until the code
        /// that builds the window creates it. Event handlers or threads that run before then would
        /// throw NullReferenceException on them.
        /// </summary>
        private ToolStrip myToolStripLite;
        private ToolStripButton btnTX;
        private ToolStripButton btnRX;
        private ToolStripButton btnPassword;
        private ToolStripMenuItem miMTArquivos;
        private Panel pnlFlagUSA;
        private Panel pnlFlagSpain;
        private Panel pnlFlagBrazil;
        private PictureBox pbxButtonSideLeftFix;
        private PictureBox pbxButtonSideBottomFix;
        private PictureBox pbxButtonSideTopFix;
        private PictureBox pbxButtonSideLeft;
        private PictureBox pbxButtonSideBottom;
        private PictureBox pbxButtonSideTop;
        private Panel pnlID;
        private Label lblCodigoProduto;
        private Label lblProductCode;
        private Label lblVersaoHardware;
        private Label lblSerialNumber;
        private Label lblNumeroSerie;
        private Label lblHardwareVersion;
        private Label lblVersaoFirmware;
        private Label lblHardware;
        private Label lblDataCalibragem;
        private Label lblFirmwareVersion;
        private Label lblCalibrationDate;
        private Label lblHardwareName;
        private Label lblID;
        private PictureBox pbxTotalScreenDVR;
        private Panel pnlSetupIoT;
        private Label lblSetupIoT;
        private Panel pnlSetupRS485;
        private GroupBox gpbPTR;
        private PictureBox pbxPTR;
        private Label lblProtection;
        private Panel panel1;
        /// <summary>
        /// Windows Forms makes RadioButtons that share a parent control mutually exclusive. Which
        /// container each On/Off pair sits in therefore decides which buttons clear one another
        /// when one is checked.
        /// </summary>
        private RadioButton rdbPCAPOff;
        private RadioButton rdbPCAPOn;
        private GroupBox gpbPRO;
        private PictureBox pbxPRO;
        private RadioButton rdbDNP;
        private Label lblProtocol;
        private RadioButton rdbMDB;
        private GroupBox gpbVCS;
        private PictureBox pbxVCS;
        private Label label16;
        private Label label18;
        /// <summary>
        /// A ComboBox reports SelectedIndex -1 and SelectedItem null while nothing is chosen.
        /// Reading from this and the other ComboBox fields has to allow for that case.
        /// </summary>
        private ComboBox cmbVCS;
        private GroupBox gpbPRI;
        private PictureBox pbxPRI;
        private Label lblParity;
        private ComboBox cmbParidade;
        private GroupBox gpbERS;
        private PictureBox pbxERS;
        private Label lblERSOff;
        /// <summary>
        /// A NumericUpDown holds its Value as a decimal kept within Minimum and Maximum. Setting
        /// Value outside that range throws ArgumentOutOfRangeException, and storing Value in an int
        /// or byte needs an explicit cast.
        /// </summary>
        private NumericUpDown nudERS;
        private Label lblAddress;
        private GroupBox gpbPAS;
        private PictureBox pbxPAS;
        private TextBox txtPassword;
        private Label lblSetupRS485;
        private Panel pnlStatus;
        private PictureBox pbxSTT;
        private TextBox txtResult;
        private Label lblCorrentStatus;
        private Panel pnlTest;
        private ListBox lstPorts;
        private Label lblResults;
        private Panel panel19;
        private Label lblVersaoSoftware;
        private Label lblSoftwareVersion;
        private Button btnPage09;
        private Button btnPage08;
        private Button btnPage07;
        private Button btnPage06;
        private Button btnPage05;
        private Button btnPage03;
        private Button btnPage04;
        private Button btnPage02;
        private Button btnPage01;
        private Panel pnlSetupActivation;
        private Button button1;
        /// <summary>
        /// A second SerialPort field, separate from SPort and left null here. The two objects are
        /// independent, and a port that one of them holds open cannot be opened by the other; Open
        /// then throws UnauthorizedAccessException.
        /// </summary>
        private System.IO.Ports.SerialPort mySerialPort;
        /// <summary>
        /// Fully qualified because System.Threading and System.Windows.Forms both define Timer.
        /// This Windows Forms timer raises Tick on the UI thread, so its handler can update
        /// controls directly, unlike code on the worker threads above.
        /// </summary>
        private System.Windows.Forms.Timer myTimer;
        private ToolTip myToolTip;
        private ToolStripButton btnCC;
        private GroupBox groupBox8;
        private PictureBox pbxHDA;
        private Label lblHDA;
        private NumericUpDown nudHDA;
        private Label lblC18;
        private Label lblHDA_Little;
        private GroupBox gpbHDR;
        private PictureBox pbxHDR;
        private Label lblHDR;
        private NumericUpDown nudHDR;
        private Label lblC08;
        private Label lblHDR_Little;
        private Label lblACD;
        private Label lblACA;
        private Label lblACR;
        private Label lblLOR_T;
        private GroupBox gpbLRA;
        private PictureBox pbxLOR;
        private Label lblLRATag4;
        private Label lblLRATag3;
        private Label lblLRATag2;
        private Label lblLRATag1;
        private Label lblLOR;
        private Panel pnlLRA3;
        private RadioButton rdbOffRL4;
        private RadioButton rdbOnRL4;
        private Panel pnlLRA4;
        private RadioButton rdbOffRL3;
        private Label lblRele4;
        private Label lblRele3;
        private RadioButton rdbOnRL3;
        private Panel pnlLRA2;
        private RadioButton rdbOffRL2;
        private RadioButton rdbOnRL2;
        private Label lblRele2;
        private Label lblRele1;
        private Panel pnlLRA1;
        private RadioButton rdbOffRL1;
        private RadioButton rdbOnRL1;
        private GroupBox gpbTRD;
        private PictureBox pbxTRD;
        private Label lblTRD;
        private Label lblMinuto01;
        private NumericUpDown nudTDR;
        private Label lblTRD_Little;
        private GroupBox gpbATA;
        private PictureBox pbxATA;
        private Label lblATATag4;
        private Label lblATACelsius4;
        private NumericUpDown nudATASEN4;
        private Label lblATA_S4;
        private Label lblATATag3;
        private Label lblATATag2;
        private Label lblATATag1;
        private Label lblATA;
        private Label lblATACelsius3;
        private Label lblATACelsius2;
        private Label lblATACelsius1;
        private NumericUpDown nudATASEN1;
        private NumericUpDown nudATASEN2;
        private NumericUpDown nudATASEN3;
        private Label lblATA_S3;
        private Label lblATA_S2;
        private Label lblATA_S1;
        private GroupBox gpbDTA;
        private PictureBox pbxDTA;
        private Label lblDTATag4;
        private Label lblDTACelsius4;
        private NumericUpDown nudDTASEN4;
        private Label lblDTA_S4;
        private Label lblDTATag3;
        private Label lblDTATag2;
        private Label lblDTATag1;
        private Label lblDTA;
        private Label lblDTACelsius3;
        private Label lblDTACelsius2;
        private Label lblDTACelsius1;
        private NumericUpDown nudDTASEN1;
        private NumericUpDown nudDTASEN2;
        private NumericUpDown nudDTASEN3;
        private Label lblDTA_S3;
        private Label lblDTA_S2;
        private Label lblDTA_S1;
        private GroupBox gpbTAR;
        private PictureBox pbxTAR;
        private Label lblTARTag4;
        private Label lblTARG1Celsius4;
        private NumericUpDown nudTARG1SEN4;
        private Label lblTAR_S4;
        private Label lblTARTag3;
        private Label lblTARTag2;
        private Label lblTARTag1;
        private Label lblTAR;
        private NumericUpDown nudTARG1SEN1;
        private Label lblTARG1Celsius3;
        private Label lblTARG1Celsius2;
        private Label lblTARG1Celsius1;
        private NumericUpDown nudTARG1SEN2;
        private NumericUpDown nudTARG1SEN3;
        private Label lblTAR_S1;
        private Label lblTAR_S2;
        private Label lblTAR_S3;
        private Label lblTAR_Sen;
        private GroupBox gpbRSF;
        private PictureBox pbxRSF;
        private Label lblRSF;
        private ComboBox cmbRefrigeracaoForcadaGrupo;
        private GroupBox gpbERC;
        private PictureBox pbxERC;
        private Label lblERC;
        private Label lblERC_Little;
        private Panel pOnOffExercicios;
        private RadioButton rdbOffEXC;
        private RadioButton rdbEXCOn;
        private Label lblSetupActivation;
        private Panel pnlSetupCurrent;
        private GroupBox gpbRASA;
        private PictureBox pbxRAS;
        private Label lblRAS;
        private ComboBox cmbRASValorSaida;
        private Label lblSetupCurrent;
        private GroupBox groupBox1;
        private PictureBox pbxRAG;
        private NumericUpDown nudRANGFinalSEN1;
        private Label label55;
        private Label lblRAG_Ini;
        private Label lblRAG_Fin;
        private NumericUpDown nudRANGInicialSEN1;
        private Label label40;
        private Label lblRAG;
        private Panel pnlSetupSensorsDisplay;
        private GroupBox gpbOF7;
        private NumericUpDown nudOF7TemperatureS4;
        private Label lblOF7TCelsius4;
        private NumericUpDown nudOF7TemperatureS3;
        private Label lblOF7TCelsius3;
        private NumericUpDown nudOF7TemperatureS2;
        private Label lblOF7TCelsius2;
        private NumericUpDown nudOF7TemperatureS1;
        private Label lblOF7TCelsius1;
        private PictureBox pbxOF7;
        private Label lblTagOF7T1;
        private Label lblTagOF7T4;
        private Label lblTagOF7T3;
        private Label lblTagOF7T2;
        private Label lblOF7;
        private Label lblOF7T4;
        private Label lblOF7T3;
        private Label lblOF7T2;
        private Label lblOF7T1;
        private GroupBox gpbDSP;
        private PictureBox pbxDSP;
        private Label lblDSP;
        private ComboBox cmbModoDisplay;
        private GroupBox gpbSEN;
        private PictureBox pbxSEN;
        private Label lblTagS1;
        private Label lblTagS4;
        private Label lblTagS3;
        private Label lblTagS2;
        private Label lblSEN;
        private Panel pOnOffSensor3;
        private RadioButton rdbOff_SEN3;
        private RadioButton rdbOn_SEN3;
        private Panel pOnOffSensor4;
        private RadioButton rdbOff_SEN4;
        private RadioButton rdbOn_SEN4;
        private Panel pOnOffSensor2;
        private RadioButton rdbOff_SEN2;
        private RadioButton rdbOn_SEN2;
        private Label lblSensor4;
        private Label lblSensor3;
        private Label lblSensor2;
        private Label lblSensor1;
        private Panel pOnOffSensor1;
        private RadioButton rdbOff_SEN1;
        private RadioButton rdbOn_SEN1;
        private Label lblSetupSensorsDisplay;
        private Button button2;
        private GroupBox gpbDEV;
        private NumericUpDown nudOF7CurrentOutput;
        private PictureBox pbxDEV;
        private Label lblDEV;
        private Label label112;
        private GroupBox gpbOUT1;
        private Label lblOUC;
        private PictureBox pbxOUC;
        private ComboBox cmbCanalDeSaida;
        private NumericUpDown nudRANGFinalSEN4;
        private Label label14;
        private NumericUpDown nudRANGInicialSEN4;
        private Label label17;
        private NumericUpDown nudRANGFinalSEN3;
        private Label label9;
        private NumericUpDown nudRANGInicialSEN3;
        private Label label13;
        private NumericUpDown nudRANGFinalSEN2;
        private Label label6;
        private NumericUpDown nudRANGInicialSEN2;
        private Label label8;
        private PictureBox pbxCWF;
        private Label lblWiFiComm;
        private Panel pnlESP;
        private RadioButton rdbESP_Off;
        private RadioButton rdbESP_On;
        private GroupBox groupBox5;
        private NumericUpDown nudTOC;
        private PictureBox pbxTOC;
        private Label lblTCO;
        private Label label19;
        private TextBox txtWiFiPassword;
        private TextBox txtWiFiUser;
        private Label lblWiFiPassword;
        private TextBox txtLongitude;
        private TextBox txtLatitude;
        private Label lblLongitude;
        /// <summary>
        /// Written with its full namespace even though Microsoft.Reporting.WinForms is imported.
        /// The qualification changes nothing about the type.
        /// </summary>
        private Microsoft.Reporting.WinForms.ReportViewer rvParameters;
        private PictureBox pbxUPS;
        private Label lblLatitude;
        private TextBox txtMACAddress;
        private PictureBox pbxMAC;
        private Label lblMAC_ID;
        private Label lblTAR_Grp;
        private Label lblSenRAG;
        private Label label25;
        private Label label26;
        private Label label27;
        private Label label28;
        private Label lblRAG_S4;
        private Label lblRAG_S3;
        private Label lblRAG_S2;
        private Label lblRAG_S1;
        private GroupBox gpbHot;
        private Label lblSenHOT;
        private Panel pnlHOT1;
        private Panel pnlOnOffHotUt1S1;
        private RadioButton rdbUT1OffS1;
        private RadioButton rdbUT1OnS1;
        private Label lblOP_HOT;
        private Panel pnlOnOffHotUt1S2;
        private RadioButton rdbUT1OffS2;
        private RadioButton rdbUT1OnS2;
        private Panel pnlOnOffHotUt1S4;
        private RadioButton rdbUT1OffS4;
        private RadioButton rdbUT1OnS4;
        private Panel pnlOnOffHotUt1S3;
        private RadioButton rdbUT1OffS3;
        private RadioButton rdbUT1OnS3;
        private PictureBox pbxHOT;
        private Label lblHotTagS1;
        private Label lblHotTagS4;
        private Label lblHotTagS3;
        private Label lblHotTagS2;
        private Label lblHOT;
        private Label lblHOT_S4;
        private Label lblHOT_S3;
        private Label lblHOT_S2;
        private Label lblHOT_S1;
        private Label lblUPS;
        private Label label37;
        private Label lblCoordenadas;
        private Label label35;
        private Label lblCWF;
        private Label label5;
        /// <summary>
        /// Qualified with its full namespace, yet it is the same Button type that the other button
        /// fields name briefly.
        /// </summary>
        private System.Windows.Forms.Button btnConnection;
        private Label label10;
        private Label label7;
        private Label label4;
        private Label label2;
        private Button btnUpdate;
        private ComboBox cmbAvailableNetworks;
        private Label lblPAS;
        private Label lblERS;
        private Label lblPRI;
        private Label lblVCS;
        private Label lblPTR;
        private Label lblPRO;
        private Label lblNetworks;
        private Label lblMACAddress;
        private ComboBox cmbList;
        private Button btnUpdate2;
        private Button btnEyeOpen;
        private PictureBox picUpdateNetworks;
        private Panel pnlUpdateNetworks;
        private PictureBox pbxGPS;
        private Button btnMapN2;
        private GroupBox gpbPDC;
        private PictureBox pbxPDC;
        private Label lblPDC;
        private Label lblPDC2;
        private Panel pnlPDC;
        private RadioButton rdbOff_PDC;
        private RadioButton rdbOn_PDC;
        private Panel pnlTAR;
        private Panel pnlLRA;
        private Panel pnlDTA;
        private Button button3;
        private Panel pnlATA;
        private Panel pnlNetworks;
        /// <summary>
        /// Gateway, net mask and IP values are each split over four NumericUpDown controls numbered
        /// 01 to 04. Each one clamps its own Value, so every part has to be read and combined
        /// separately.
        /// </summary>
        private NumericUpDown nudGateway04;
        private Label label179;
        private NumericUpDown nudGateway03;
        private Label label180;
        private NumericUpDown nudGateway02;
        private Label label182;
        private NumericUpDown nudGateway01;
        private NumericUpDown nudNetMask04;
        private Label label183;
        private NumericUpDown nudNetMask03;
        private Label label185;
        private NumericUpDown nudNetMask02;
        private Label label186;
        private NumericUpDown nudNetMask01;
        private NumericUpDown nudIPLan04;
        private Label label187;
        private NumericUpDown nudIPLan03;
        private Label label188;
        private NumericUpDown nudIPLan02;
        private Label label207;
        private NumericUpDown nudIPLan01;
        private Label lblDefaultGateway;
        private Label lblNetMask;
        private Label lblIPAddress;
        private Label lblSetupNetworks;
        private Label label15;
        private Label lblSetupTCP_IP;
        private Label lblCFG_TCP;
        private NumericUpDown nudWGateway04;
        private Label label3;
        private NumericUpDown nudWGateway03;
        private Label label12;
        private NumericUpDown nudWGateway02;
        private Label label20;
        private NumericUpDown nudWGateway01;
        private NumericUpDown nudWNetMask04;
        private Label label21;
        private NumericUpDown nudWNetMask03;
        private Label label22;
        private NumericUpDown nudWNetMask02;
        private Label label23;
        private NumericUpDown nudWNetMask01;
        private NumericUpDown nudIPWLan04;
        private Label label24;
        private NumericUpDown nudIPWLan03;
        private Label label29;
        private NumericUpDown nudIPWLan02;
        private Label label30;
        private NumericUpDown nudIPWLan01;
        private Label label32;
        private Label label33;
        private Label label36;
        private Label label39;
        private Label lblIPFixed;
        private Label lblIPWFixed;
        private Panel pnlIPWFixed;
        private RadioButton rdbIPWLAN_Off;
        private RadioButton rdbIPWLAN_On;
        private Panel pnlIPFixed;
        private RadioButton rdbIPLAN_Off;
        private RadioButton rdbIPLAN_On;
        private Panel pnlTransformer;
        private Label lblSetupAging;
        private Label label47;
        private PictureBox pbxET;
        private Label label11;
        private NumericUpDown nudPreciseE3;
        private Label lblPreciseE3;
        private Label label42;
        private NumericUpDown nudPreciseE2;
        private Label lblPreciseE2;
        private Label label44;
        private Label label45;
        private ComboBox cmbAgingPaper;
        private NumericUpDown nudPreciseE1;
        private Label lblPreciseE1;
        private Label lblTransformerAging;
        private Label lblManufacturingDate;
        /// <summary>
        /// This picker cannot hold a value below its MinDate. Any DateTime loaded into it, such as
        /// dFabricacao while still at DateTime.MinValue, has to be checked first.
        /// </summary>
        private DateTimePicker dtpManufacturingDate;
        private Label label43;
        private NumericUpDown nudEstimateE3;
        private Label lblEstimateE3;
        private Label label48;
        private Label lblEstimateE1;
        private NumericUpDown nudEstimateE2;
        private NumericUpDown nudEstimateE1;
        private Label lblEstimateE2;
        private Label label51;
        private Label lblEnabled;
        private Panel pnlEnabledDisabled;
        private RadioButton rdbDisabled;
        private RadioButton rdbEnabled;
        private Label label31;
        private PictureBox pbxWLAN;
        private NumericUpDown nudCommPort;
        private Label lblCommunicationPort;
        private Panel pnlSensorsDisplay;
        private Panel pnlS01;
        private Label lblMainTitle_S01;
        private Label lblTemperature_S01;
        private Label lblCelsius_S01;
        private Label lblTMax_S01;
        private PictureBox pbxAlarm_S01;
        private PictureBox pbxCountDown_S01;
        private PictureBox pbxFan_S01;
        private Panel pnlS02;
        private PictureBox pbxCountDown_S02;
        private PictureBox pbxFan_S02;
        private PictureBox pbxAlarm_S02;
        private Label lblTMax_S02;
        private Label lblCelsius_S02;
        private Label lblTemperature_S02;
        private Label lblMainTitle_S02;
        private Panel pnlS04;
        private PictureBox pbxCountDown_S04;
        private PictureBox pbxFan_S04;
        private PictureBox pbxAlarm_S04;
        private Label lblTMax_S04;
        private Label lblCelsius_S04;
        private Label lblTemperature_S04;
        private Label lblMainTitle_S04;
        private Panel pnlS03;
        private PictureBox pbxCountDown_S03;
        private PictureBox pbxFan_S03;
        private PictureBox pbxAlarm_S03;
        private Label lblTMax_S03;
        private Label lblCelsius_S03;
        private Label lblTemperature_S03;
        private Label lblMainTitle_S03;
        /// <summary>
        /// The status actions appear both as ToolStrip buttons here and as plain Buttons below.
        /// Each control raises its own Click event, so each needs its own handler wiring.
        /// </summary>
        private ToolStrip tsStatus;
        private ToolStripButton tsbStatusRun;
        private ToolStripSeparator toolStripSeparator4;
        private ToolStripButton tsbStatusResetTemperaturaMaximas;
        private ToolStripSeparator toolStripSeparator7;
        private ToolStripButton tsbStatusFileSave;
        private ToolStripSeparator toolStripSeparator9;
        private ToolStripButton tsbStatusPrint;
        private ToolStripSeparator toolStripSeparator10;
        private ToolStripButton tsbStatusSendEmail;

        private Button btnStatusRun;
        private Button btnStatusFileSave;
        private Button btnStatusResetMaximumTemperatures;

        private PictureBox pbxSensorsMode;
        private PictureBox pbxScalaTC;
        private Panel pnlTemperaturesXColors;
        private Label lblTemperaturesVSColors;
        private PictureBox pictureBox1;
        private Label lblTMin_S01;
        private Label lblMaxS02;
        private PictureBox pictureBox4;
        private PictureBox pbxTurnOn_S01;
        private PictureBox pbxFault_S01;
        private PictureBox pbxTurnOn_S04;
        private PictureBox pbxFault_S04;
        private PictureBox pbxTurnOn_S03;
        private PictureBox pbxFault_S03;
        private PictureBox pbxTurnOn_S02;
        private PictureBox pbxFault_S02;
        private Label lblMinS02;
        private PictureBox pictureBox13;
        private Label lblTMin_S02;
        private Label lblMinS01;
        private PictureBox pictureBox2;
        private Label lblMaxS01;
        private PictureBox pictureBox3;
        private Label lblMinS03;
        private PictureBox pictureBox14;
        private Label lblMaxS03;
        private PictureBox pictureBox15;
        private Label lblTMin_S04;
        private Label lblMinS04;
        private PictureBox pictureBox16;
        private Label lblMaxS04;
        private PictureBox pictureBox17;
        private Label lblTMin_S03;

        private Button btnStatusResetMinimumTemperatures;
        /// <summary>
        /// Text on these ToolStripStatusLabel items belongs to the UI thread like any other
        /// control. Worker threads have to marshal updates to them.
        /// </summary>
        private StatusStrip myStatusStrip;
        private ToolStripStatusLabel tsslblVersion;
        private ToolStripStatusLabel tsslblCompany;
        private ToolStripStatusLabel tsslblCOM;
        private ToolStripStatusLabel tsslblClock;
        private Panel pnlWLAN;

        private MenuStrip myMenuStripLite;
        private ToolStripMenuItem toolStripMenuItem2;

        private ToolStripMenuItem miFileOpen;
        private ToolStripMenuItem miFileSave;
        private ToolStripSeparator toolStripSeparator5;

        private ToolStripMenuItem miFilePrint;
        private Panel pnlBorder;
        private PictureBox pbxCPY;
        private Panel pnlPC;
        private Panel pnlMAC;
        private NumericUpDown nudDNS_P04;
        private Label label1;
        private NumericUpDown nudDNS_P03;
        private Label label34;
        private NumericUpDown nudDNS_P02;
        private Label label38;
        private NumericUpDown nudDNS_P01;
        private Label lblDNSPrimary;
        private Label lblDNS;
        private NumericUpDown nudDNS_S04;
        private Label label41;
        private NumericUpDown nudDNS_S03;
        private Label label46;
        private NumericUpDown nudDNS_S02;
        private Label label49;
        private NumericUpDown nudDNS_S01;
        private Label lblDNSSecondary;
        private Panel pnlDNS_ED;
        private RadioButton rdbDNS_Off;
        private RadioButton rdbDNS_On;
        private Panel pnlDNS;
        private Panel pnlPortTCP;
        private PictureBox picButtonMap;
        private ListBox lstPortsB;
        private Label lblTimeUnit;
        /// <summary>
        /// A ToolStripMenuItem does not check itself on click unless CheckOnClick is set, so
        /// marking the chosen language has to be done explicitly.
        /// </summary>
        private ToolStripMenuItem miIdiomas;
        private ToolStripMenuItem miPortugues;
        private ToolStripMenuItem miEspanhol;
        private ToolStripMenuItem miIngles;
        private ToolStripMenuItem miPRFechar;
        private ToolStripSeparator toolStripMenuItem1;
        private ToolStripSeparator toolStripSeparator1;
        private ToolStripSeparator toolStripSeparator2;
        private ToolStripSeparator toolStripSeparator3;

        /// <summary>
        /// WinINet's InternetGetConnectedState returns true when Windows reports a modem, LAN or
        /// proxy connection, and writes connection flags to Description. It does not prove that any
        /// particular host can be reached. ReservedValue must be passed as 0. The native BOOL
        /// result is marshalled to bool by default, and the method is private and static, so only
        /// this class can call it.
        /// </summary>
        [DllImport("wininet.dll")]
        private static extern bool InternetGetConnectedState(out int Description, int ReservedValue);
    }
}
