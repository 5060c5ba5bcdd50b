/*
 * Finds and identifies an EP3 or EP4 device (equipment codes 121 or 122) over the PC's serial
 * ports, and sets up the form's shared state, lookup tables and page layout. The constructor
 * builds controls and data tables. Load reads registry settings, applies the language, fills the
 * decimal and baud-rate dictionaries, lays out the page buttons and panels, and starts the clock
 * timer, whose first tick launches SecondThread. Each pass of SecondThread lists the COM ports
 * through WMI and compares them with the listPorts snapshot, calling MakesReboot when they change.
 * It then gets an equipment code from CheckTheSerialPorts and, once a permitted code maps to a
 * port in dicMyPortCOM, stores that port in sPort and builds the identification panel. The worker
 * and the UI share the flags bAlreadyIdentified, bDataLoaded, bIgnoreTimerEvents and _KeepRunning,
 * and closing the form clears _KeepRunning and aborts the worker.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Management;
using System.Media;
using System.Net.NetworkInformation;
using System.Security.Cryptography;
using System.Threading;
using System.Windows.Forms;
using appEP4_IoT.Classes;
using appEP4_IoT.Properties;
using NativeWifi;
using Microsoft.Management.Infrastructure;
using Microsoft.Reporting.WinForms;
using Microsoft.Web.WebView2.Core;
using Newtonsoft.Json;
using static appEP4_IoT.ClassModule2;
using static System.Windows.Forms.VisualStyles.VisualStyleElement;
using WiFiAdapter = Windows.Devices.WiFi.WiFiAdapter;

namespace appEP4_IoT
{
    public partial class FormEP_IoT : Form
    {
        /// <summary>
        /// GetSerialPorts_Quick sends its probe through this instance and then reads the reply from
        /// its BReceivedData property, so the bytes read always belong to the most recent call.
        /// </summary>
        ClassModule cm = new ClassModule();   // aqui dentro existem todas as transmissões
        ClassModule2 cm2 = new ClassModule2();
        ClassCheckTheValuesOfTheVariables chk = new ClassCheckTheValuesOfTheVariables();

        // Versão Antiga
        ClassWiFi cwf = new ClassWiFi();

        // Versão Nova
        ClassWiFi_v2 cwf2 = new ClassWiFi_v2();

        ClassSMAPIQuery api = new ClassSMAPIQuery();

        ClassJSON_DataSet jsDataSet = new ClassJSON_DataSet();
        /// <summary>
        /// Each property below simply reads or writes one backing field, so outside code touches
        /// the same state the scan loop reads and writes from its own thread.
        /// </summary>
        public int IModoExecucao { get => iModoExecucao; set => iModoExecucao = value; }
        public string SWindowState { get => sWindowState; set => sWindowState = value; }
        public DataTable DT { get => dt; set => dt = value; }
        public int IEquipment { get => iEquipment; set => iEquipment = value; }
        public long INumeroSerie { get => iNumeroSerie; set => iNumeroSerie = value; }
        public DateTime DCalibragem { get => dCalibragem; set => dCalibragem = value; }
        public string SFirmwareVersion { get => sFirmwareVersion; set => sFirmwareVersion = value; }
        public string SHardwareVersion { get => sHardwareVersion; set => sHardwareVersion = value; }
        public string SSoftwareVersion { get => sSoftwareVersion; set => sSoftwareVersion = value; }
        public int IEscalaCFK { get => iEscalaCFK; set => iEscalaCFK = value; }
        public int INBytes { get => iNBytes; set => iNBytes = value; }
        public int IModoTransmissao { get => iModoTransmissao; set => iModoTransmissao = value; }
        public int[] IArrayOpcoes { get => iArrayOpcoes; set => iArrayOpcoes = value; }
        public DateTime DFabricacao { get => dFabricacao; set => dFabricacao = value; }
        public string[] SBufferIn { get => sBufferIn; set => sBufferIn = value; }
        public string SProductCode { get => sProductCode; set => sProductCode = value; }
        public int IProductCode { get => iProductCode; set => iProductCode = value; }
        public string SPassword { get => sPassword; set => sPassword = value; }
        public string SVersaoSoftware { get => sVersaoSoftware; set => sVersaoSoftware = value; }
        public double DLatitude { get => dLatitude; set => dLatitude = value; }
        public double DLongitude { get => dLongitude; set => dLongitude = value; }
        public string SEquipmentName { get => sEquipmentName; set => sEquipmentName = value; }
        public string SSerialNumber { get => sSerialNumber; set => sSerialNumber = value; }
        public bool IsException { get => isException; set => isException = value; }
        public int IEP3or4 { get => iEP3or4; set => iEP3or4 = value; }
        public int IWhatID { get => iWhatID; set => iWhatID = value; }
        public string SReceivedData { get => sReceivedData; set => sReceivedData = value; }
        public int IReceivedData { get => iReceivedData; set => iReceivedData = value; }
        /// <summary>
        /// Unlike its neighbours, this property is backed by the 250-byte buffer field and not by a
        /// field named after it.
        /// </summary>
        public byte[] DataReceived { get => buffer; set => buffer = value; }
        public bool IsBlockRX { get => isBlockRX; set => isBlockRX = value; }
        public byte[] BReceivedData { get => bReceivedData; set => bReceivedData = value; }

        public WiFiAdapter WiFiAdapter { get; private set; }

        int iNBytes = 0;
        int[] iArrayOpcoes = new int[16];
        string[] sBufferIn = new string[50];
        bool isException = false;

        // Parâmetros para as transferências em Buffer ou Array de Bytes
        byte[] buffer = new byte[250];

        // Códigos de equipamento
        // IoT-ESP32/100
        // Controle Remoto 101. Até aqui obsoleto.
        // EP3/121
        // EP4/122
        //
        // SGE/200
        // LE5/211
        // RLE8/212
        // PCB-IoT/213
        // Controle Remoto/214
        public int EQUIPMENT = 122; // Padrão
        /// <summary>
        /// SecondThread checks the code returned by CheckTheSerialPorts with Contains against this
        /// array. For example, a code of 213 is not accepted, and if iEP3or4 is 0 the loop switches
        /// to connection-file mode instead of loading the device.
        /// </summary>
        public int[] PermittedEquipment = new int[] { 121, 122 };

        // Referências para verificar o último visto no Rodapé
        public int GHOSTMACHINE = 1;
        /// <summary>
        /// LoadFonts compares its argument against GHOSTMACHINE and DIGITAL_DB to pick a font file,
        /// and the constructor passes GHOSTMACHINE.
        /// </summary>
        public int DIGITAL_DB = 2;

        bool[] bVerifyPack = new bool[9];
        /// <summary>
        /// Set true only when a permitted code maps to a port in dicMyPortCOM. It is cleared
        /// whenever the port list changes in a way that calls MakesReboot, and it decides which
        /// half of the identification block SecondThread runs.
        /// </summary>
        bool bAlreadyIdentified = false;
        /// <summary>
        /// While true, each pass of SecondThread makes the form visible and raises Opacity by 0.1.
        /// Starting from 0, that takes about ten passes, after which the flag is cleared.
        /// </summary>
        bool bOpacity = false;
        bool bPasswordWiFi = true;

        // Opção para abreviar traduções em função da Aba selecionada
        bool bDataLoaded = false;

        /// <summary>
        /// <para>Executa a troca de configurações.</para>
        /// </summary>
        bool isSuccess = false;

        /// <summary>
        /// <para>Compara uma lista com outra.</para>
        /// </summary>
        bool bTheListsAreEqual = false;

        /// <summary>
        /// <para>Auxilia a quebrar a recepção de dados desde que a tabela de referência esteja adequada ao pacote.</para>
        /// <para>For in , break.</para>
        /// </summary>
        bool bTheTicketIsTrue = false;

        /// <summary>
        /// Set true when no compatible device is found and makeConnectionFile is called. While it
        /// is true, SecondThread starts each pass with the quick probe, and clears the flag once
        /// some port answers as an EP.
        /// </summary>
        bool bIgnoreTimerEvents = false;
        /// <summary>
        /// Lets the first timer tick start the worker thread; later ticks only update the clock.
        /// </summary>
        bool bOnlyOnce = true;

        /// <summary>
        /// <para>Encerrar a Thread em ANÁLISES - Executar em (1).</para>
        /// </summary>
        public volatile bool _KeepRunning = true;

        /// <summary>
        /// <para>Encerrar a Thread em RASTREAMENTO - Executar em (2).</para>
        /// </summary>
        public volatile bool _KeepRunning2 = true;

        /// <summary>
        /// Read by the worker on every pass. When true, Make_Status_Async runs before the port list
        /// is rebuilt.
        /// </summary>
        public volatile bool isOnTheStatus = false;

        byte[] bNumber = new byte[1];
        string sValue = string.Empty;

        DataTable dtValues = new DataTable();
        DataTable dtTX = new DataTable();
        DataTable dtEquipments = new DataTable();
        /// <summary>
        /// Refilled on every pass of SecondThread: it is cleared, then gets one row per listed port
        /// other than COM1 and COM2, holding the list index, the port name and default values. A
        /// non-empty table is one condition for starting identification.
        /// </summary>
        DataTable dtSP = new DataTable();
        DataTable dtMP = new DataTable();
        DataTable dtFM = new DataTable();

        DataSet ds = new DataSet();
        DataTable dtTC = new DataTable();

        DataTable dtCMD01_02 = new DataTable();
        DataTable dtCMD11_21 = new DataTable();
        DataTable dtCMD12_22 = new DataTable();
        DataTable dtCMD13_23 = new DataTable();
        DataTable dtCMD14_24 = new DataTable();
        DataTable dtCMD15_25 = new DataTable();
        DataTable dtCMD16_26 = new DataTable();
        DataTable dtCMD17_27 = new DataTable();
        DataTable dtCMD208_209 = new DataTable();
        DataTable dtCMD00 = new DataTable();

        DataTable dt = new DataTable();
        Dictionary<int, string> dicDadosDecimalParaLer = new Dictionary<int, string>();
        Dictionary<int, string> dicDadosDecimalParaSalvar = new Dictionary<int, string>();
        Dictionary<int, string> tbVetor = new Dictionary<int, string>();
        /// <summary>
        /// Filled on load with keys 0 to 3 mapped to steps 1, 0.1, 0.01 and 0.001, so key 2 gives a
        /// step of 0.01.
        /// </summary>
        Dictionary<int, decimal> dicCasasDecimais = new Dictionary<int, decimal>();

        /// <summary>
        /// Maps page numbers 1 to 9 to the names of their menu buttons; iWhatButton holds the page
        /// number currently selected.
        /// </summary>
        Dictionary<int, string> dicMenuOfButton = new Dictionary<int, string>();

        Dictionary<string, int> dicPortID = new Dictionary<string, int>();
        /// <summary>
        /// Filled on load with indexes 1 to 8 mapped to baud rates, for example 4 gives 9600 and 8
        /// gives 115200.
        /// </summary>
        Dictionary<int, int> dicSP = new Dictionary<int, int>();

        /// <summary>
        /// Port name to equipment code. SecondThread accepts a code only if some entry has it as
        /// its value, and takes the first matching key as sPort.
        /// </summary>
        Dictionary<string, int> dicMyPortCOM = new Dictionary<string, int>();

        List<string> listDataToRead01 = new List<string>();
        List<string> listDataToRead02 = new List<string>();
        List<string> listDataToRead03 = new List<string>();
        List<string> listDataToRead04 = new List<string>();
        List<string> listDataToRead05 = new List<string>();
        List<string> listDataToRead06 = new List<string>();
        List<string> listDataToRead07 = new List<string>();
        List<string> listDataToRead08 = new List<string>();
        List<string> listDataToRead09 = new List<string>();

        List<string> listDadosBinario = new List<string>();
        List<string> listDadosDecimalParaLer = new List<string>();
        List<string> listDadosDecimalParaSalvar = new List<string>();

        /// <summary>
        /// Snapshot of the last port list seen by SecondThread, used to detect ports appearing,
        /// disappearing or changing order.
        /// </summary>
        List<string> listPorts = new List<string>();
        /// <summary>
        /// GetSerialPorts_Quick appends each port that answered with a code other than 121 or 122,
        /// without clearing the list first.
        /// </summary>
        List<string> listHUB = new List<string>();

        /// <summary>
        /// <para>Versão de Hardware</para>
        /// </summary>
        float ftHardwareVersion = 0.0f;

        /// <summary>
        /// <para>Versão de Firmware</para>
        /// </summary>
        float ftFirmwareVersion = 0.0f;

        /// <summary>
        /// <para>Versão de Software / Controle Interno (Qualidade 05.11.2021)</para>
        /// </summary>
        float ftSoftwareVersion = 0.0f;

        int iCommand = 0, iPosition = 0;
        int bytes = 0, iNumberBytesForExtraction = 1;
        int iNrPorts = 0, iWhatButton = 0;
        int[] byteTX = new int[250];
        int[] dadosCRC = new int[250];
        int iPlus = 0;
        int iDecimalPlaces = 0;
        int iLineNumbersForExtraction = 1;
        /// <summary>
        /// Set by GetSerialPorts_Quick to 1 when a port answers with 121 or 122, and to 2 for any
        /// other answering device; the last port probed decides the final value.
        /// </summary>
        int iTransmissionOrFile = 1;

        /// <summary>
        /// Passed as the timeout argument of every probe sent by GetSerialPorts_Quick.
        /// </summary>
        int iTimeout = 1000;

        /// <summary>
        /// <para>Tipo de Transmissão 1 = Via Serial port</para>
        /// <para>Tipo de Transmissão 2 = Via Socket TCP</para>
        /// </summary>
        int iTypeTransmission = 1;

        int iLP_PF_JF = 0;
        int iVersaoSoftware_IntigerPart = 0;
        int iVersaoSoftware_DecimalPlacesPart = 0;
        int iIndex = 0;

        /// <summary>
        /// <para>iB2B = 1 de Bootloader (EP) para Bootloader (EP)</para>
        /// <para>iB2B = 2 de Software (EP) para Software (App)</para>
        /// </summary>
        int iB2B = 1;
        int iAnswer = 0;
        int iThreadNumber = 1;
        /// <summary>
        /// Port chosen for the device; SerialPortSetup copies it into mySerialPort.
        /// GetSerialPorts_Quick also overwrites it with each port it probes, so after a quick scan
        /// it holds the last port tried.
        /// </summary>
        string sPort = string.Empty;
        string sStatus = string.Empty;

        // Forçar para a Função - chkStatus_AtModbusRTU_TokenReturnBack()
        string b07 = "0";
        string b06 = "0";
        string b05 = "0";
        string b04 = "0";
        string b03 = "0";
        string b02 = "0";
        string b01 = "0";
        string b00 = "0";

        string uniByte = "0";
        string sUniByte = string.Empty;

        string sMsg = string.Empty;
        string sBuffer = string.Empty;
        string sBits = string.Empty;
        string sPasswordReminder = string.Empty;

        string[] sSeparators = { "\r\n" };

        /// <summary>
        /// <para>Referência na Leitura da senha calculada na DLL para a Conexão WiFi, caso seja utilizada na fábrica</para>
        /// </summary>
        string sPasswordWiFi = "";

        /// <summary>
        /// <para>Mac Address - Windows System 12 seperators</para>
        /// </summary>
        string[] sMACAddress = new string[12];
        string sMACAddressT = string.Empty;

        string rowFilter = string.Empty;
        string sFileName = string.Empty;

        string sPasswordSave = string.Empty;

        /// <summary>
        /// Played once at the end of the language setup in Load.
        /// </summary>
        public SoundPlayer spSucess = new SoundPlayer(Resources.Windows_Exclamation);
        public SoundPlayer spWidowsError = new SoundPlayer(Resources.Windows_Error);

        Collection<string> connectedSSIDs = new Collection<string>();

        bool bTX_Click = false;
        // Recebe a última Situação salva no Equipamento sem precisar sempre ler durante a execução do aplicativo desde o início, senão haveria intermitências.
        int[] iArrayStatusReminder = new int[50];
        // false, indica que não está no final do processo de RESET.
        // true, indica que está no final do processo de RESET.
        bool isReseted = false;
        int iSensors = 1;
        bool isOnTop = false;

        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// The controls must exist before the loop below and the table builders run, which is why
        /// InitializeComponent comes first.
        /// </summary>
        public FormEP_IoT()
        {
            // Controls holds only the form's direct children, so the mouse wheel is disabled only
            // on NumericUpDown boxes placed directly on the form.
            InitializeComponent();
            // Percorre todos os controles no formulário do Construtor.
            foreach (Control control in Controls)
            {
                // Verifica se o controle é NumericUpDown.
                if (control is NumericUpDown)
                {
                    // Aplica a função apenas aos controles NumericUpDown.
                    DisableScrollWheel((NumericUpDown)control);
                }
            }
            // Loads a font file from the Fonts folder beside the executable.
            LoadFonts(GHOSTMACHINE);
            // The builders run before Load and before the worker starts. SecondThread adds seven
            // values per row to dtSP, so that table needs at least seven columns or Rows.Add
            // throws.
            Make_DataTable_SerialPorts();
            Make_DataTable_Equipments();
            DoValuesTable();
            Make_DataTable_Module_Package();
            Make_DataTable_TemperaturesXColors();
            // Subscribed in code rather than in the designer; the handler stops the scanning
            // thread before the form goes away.
            FormClosing += FormEP_IoT_FormClosing;
        }

        void FormEP_IoT_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears _KeepRunning and aborts SecondThread, so no further pass touches controls
            // that are being disposed.
            ThreadStop_viaSecondThread();
        }

        void DisableScrollWheel(NumericUpDown numericUpDown)
        {
            // Adiciona um manipulador de evento para tratar o evento MouseWheel e desabilitar o scroll.
            numericUpDown.MouseWheel += NumericUpDown_MouseWheel;
        }

        // Evento para lidar com o evento MouseWheel e desativar o scroll.
        void NumericUpDown_MouseWheel(object sender, MouseEventArgs e)
        {
            // Marca o evento como tratado, impedindo que o controle realize o scroll.
            ((HandledMouseEventArgs)e).Handled = true;
        }

        /// <summary>
        /// The registry must be checked before any readRegistry call below, because the folder,
        /// language and other settings are read from it.
        /// </summary>
        private void FormEP4_IoT_Load(object sender, EventArgs e)
        {
            existRegistry();

            Size = new Size(1284, 731);
            WindowState = FormWindowState.Normal;
            StartPosition = FormStartPosition.CenterScreen;
            MaximizeBox = false;
            MinimizeBox = false;

            // Creates the working folder named by the registry value Path if it is missing, so
            // later file saves have a target.
            if (!Directory.Exists(readRegistry("Path")))
            {
                Directory.CreateDirectory(readRegistry("Path"));
            }
            // Publica a versão
            tsslblVersion.Text = mTR("VersaoSoftware") + PublishVersion;
            // The worker thread is not started here but on the first tick of this timer, which
            // happens only after Load returns and the message loop runs.
            myTimer.Start();

            // Define a exibição do item do menu Language
            miPortugues.Font = new Font("Segoe UI", 9F, FontStyle.Regular);
            miEspanhol.Font = new Font("Segoe UI", 9F, FontStyle.Regular);
            miIngles.Font = new Font("Segoe UI", 9F, FontStyle.Regular);
            // Values 1, 2 and 3 select Portuguese, Spanish and English; any other value leaves the
            // menu as it is before makeTheLanguage applies the texts.
            if (readRegistry("LanguageNumberEP4_IoT") == "1") miPortugues_Click(sender, e);
            if (readRegistry("LanguageNumberEP4_IoT") == "2") miEspanhol_Click(sender, e);
            if (readRegistry("LanguageNumberEP4_IoT") == "3") miIngles_Click(sender, e);
            makeTheLanguage();

            // Registrar a versão de Software, mas sem identificação do equipamento.
            if (ftSoftwareVersion == 0.0f) ftSoftwareVersion = 2.0f;

            spSucess.Play();

            // Clearing first matters because Dictionary.Add throws on a duplicate key if Load runs
            // again. The map must be filled before nudERS_ValueChanged is called just below.
            dicCasasDecimais.Clear();
            dicCasasDecimais.Add(0, Convert.ToDecimal(1));      // 3 Decimais + Plus
            dicCasasDecimais.Add(1, Convert.ToDecimal(0.1));    // 2 Decimais + Plus
            dicCasasDecimais.Add(2, Convert.ToDecimal(0.01));   // 1 Decimal + Plus
            dicCasasDecimais.Add(3, Convert.ToDecimal(0.001));  // 0 Decimais + Plus
            nudERS_ValueChanged(sender, e);

            // Cleared and refilled for the same reason, so repeated loads do not throw on
            // duplicate keys.
            dicSP.Clear();
            dicSP.Add(1, 1200);
            dicSP.Add(2, 2400);
            dicSP.Add(3, 4800);
            dicSP.Add(4, 9600);
            dicSP.Add(5, 19200);
            dicSP.Add(6, 38400);
            dicSP.Add(7, 57600);
            dicSP.Add(8, 115200);

            // The handler is called with null event args, so it must not read them.
            pbxSensorsMode_MouseClick(sender, null);

            rdbIPWLAN_Off_MouseClick(sender, null);

            // Desabilitando estes botões antes de iniciar o aplicativo.
            btnStatusResetMinimumTemperatures.Invoke(new Action(() => btnStatusResetMinimumTemperatures.Enabled = false));
            // Load already runs on the UI thread, so Invoke here runs each lambda directly and
            // synchronously.
            btnStatusResetMaximumTemperatures.Invoke(new Action(() => btnStatusResetMaximumTemperatures.Enabled = false));
            btnStatusFileSave.Invoke(new Action(() => btnStatusFileSave.Enabled = false));
            pbxSensorsMode.Invoke(new Action(() => pbxSensorsMode.Enabled = false));
            miFilePrint.Enabled = false;

            // Rebuilt from empty so the page map always has exactly the nine entries below.
            dicMenuOfButton.Clear();
            dicMenuOfButton.Add(1, "btnPage01");
            dicMenuOfButton.Add(2, "btnPage02");
            dicMenuOfButton.Add(3, "btnPage03");
            dicMenuOfButton.Add(4, "btnPage04");
            dicMenuOfButton.Add(5, "btnPage05");
            dicMenuOfButton.Add(6, "btnPage06");
            dicMenuOfButton.Add(7, "btnPage07");
            dicMenuOfButton.Add(8, "btnPage08");
            dicMenuOfButton.Add(9, "btnPage09");

            // Page 1 starts selected: its button loses its image and gets the selected size and
            // background.
            iWhatButton = 1;
            btnPage01.Image = null;                                         // Definindo a primeira página para abrir
            btnPage01.Size = new Size(181, 40);                             // Definindo o tamanho padrão do botão
            btnPage01.BackColor = Color.FromArgb(255, 240, 240, 240);       // Definindo a cor do fundo do botão

            pnlSetupSensorsDisplay.BringToFront();                          // Definindo a tela de painel que abrirá no primeiro momento

            // Posicionando os botões.
            pbxButtonSideTopFix.Location = new Point(12, 111);                   // Fixando Superior
            // The fixed side images frame the page 1 button at y 111, while the movable side
            // images stay hidden until another page is chosen.
            pbxButtonSideLeftFix.Location = new Point(9, 111);                   // Fixando Esquerdo
            pbxButtonSideBottomFix.Location = new Point(12, 151);                // Fixando Inferior

            pbxButtonSideTopFix.BringToFront();
            pbxButtonSideLeftFix.BringToFront();
            pbxButtonSideBottomFix.BringToFront();

            pbxButtonSideTop.Visible = false;                               // Garantir que não seja exibido
            pbxButtonSideLeft.Visible = false;                              // Garantir que não seja exibido
            pbxButtonSideBottom.Visible = false;                            // Garantir que não seja exibido

            pbxButtonSideTop.BringToFront();
            pbxButtonSideLeft.BringToFront();
            pbxButtonSideBottom.BringToFront();

            // Buttons are 42 pixels apart from y 111, so page n sits at 111 + 42 × (n − 1), for
            // example 447 for page 9.
            btnPage01.Location = new Point(13, 111);                // Página 01
            btnPage02.Location = new Point(13, 153);                // Página 02
            btnPage03.Location = new Point(13, 195);                // Página 03
            btnPage04.Location = new Point(13, 237);                // Página 04
            btnPage05.Location = new Point(13, 279);                // Página 05
            btnPage06.Location = new Point(13, 321);                // Página 06
            btnPage07.Location = new Point(13, 363);                // Página 07
            btnPage08.Location = new Point(13, 405);                // Página 08
            btnPage09.Location = new Point(13, 447);                // Página 09

            // Posicionando as Abas.
            pnlSetupSensorsDisplay.Location = new Point(194, 112);  // Página 01
            // All panels share one location and size, so only the panel brought to the front is
            // visible.
            pnlSetupCurrent.Location = new Point(194, 112);         // Página 02
            pnlSetupActivation.Location = new Point(194, 112);      // Página 03
            pnlSetupRS485.Location = new Point(194, 112);           // Página 04
            pnlSetupIoT.Location = new Point(194, 112);             // Página 05
            pnlStatus.Location = new Point(194, 112);               // Página 06
            pnlNetworks.Location = new Point(194, 112);             // Página 07
            pnlTransformer.Location = new Point(194, 112);          // Página 08

            // Habilitando as Abas
            pnlSetupSensorsDisplay.Dock = DockStyle.None;           // Página 01
            // Dock must be None, or the Location and Size set here would be overridden by the
            // docking layout.
            pnlSetupCurrent.Dock = DockStyle.None;                  // Página 02
            pnlSetupActivation.Dock = DockStyle.None;               // Página 03
            pnlSetupRS485.Dock = DockStyle.None;                    // Página 04
            pnlSetupIoT.Dock = DockStyle.None;                      // Página 05
            pnlStatus.Dock = DockStyle.None;                        // Página 06
            pnlNetworks.Dock = DockStyle.None;                      // Página 07
            pnlTransformer.Dock = DockStyle.None;                   // Página 08

            // Redimensionar plano de fundo
            pnlSetupSensorsDisplay.Size = new Size(1056, 544);      // Página 01
            pnlSetupCurrent.Size = new Size(1056, 544);             // Página 02
            pnlSetupActivation.Size = new Size(1056, 544);          // Página 03
            pnlSetupRS485.Size = new Size(1056, 544);               // Página 04
            pnlSetupIoT.Size = new Size(1056, 544);                 // Página 05
            pnlStatus.Size = new Size(1056, 544);                   // Página 06
            pnlNetworks.Size = new Size(1056, 544);                 // Página 07
            pnlTransformer.Size = new Size(1056, 544);              // Página 08

            // Brought to the front after the first page panel so the identification panel sits on
            // top of it.
            pnlID.BringToFront();

            // Selecting index 0 throws if either combo has no items, so both must be filled by the
            // designer.
            cmbVCS.SelectedIndex = 0;
            cmbParidade.SelectedIndex = 0;

            rdbESP_Off_CheckedChanged(sender, e);
        }

        private void FormEP4_IoT_Shown(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Picks the file by comparing iFont against GHOSTMACHINE and DIGITAL_DB. It then loads the
        /// file into a private collection and builds a 12-point regular Font from the collection's
        /// first family.
        /// </summary>
        private void LoadFonts(int iFont)
        {
            string sCaminhoFonte = "";

            if (iFont == GHOSTMACHINE) sCaminhoFonte = Path.Combine(Application.StartupPath, "Fonts", "ghostmachine.ttf");
            if (iFont == DIGITAL_DB) sCaminhoFonte = Path.Combine(Application.StartupPath, "Fonts", "digitsdbnormal.ttf");

            PrivateFontCollection fonteColecao = new PrivateFontCollection();
            fonteColecao.AddFontFile(sCaminhoFonte);

            // Criando objeto font
            Font minhaFonte = new Font(fonteColecao.Families[0], 12, FontStyle.Regular);
        }

        /// <summary>
        /// <para>Thread de uso contínuo para a execução de comandos seriais via COMx</para>
        /// </summary>
        private void ThreadStart_viaSecondThread(object sender)
        {
            // A live worker is kept as it is, so repeated calls never start a second scanning
            // loop.
            if (viaSecondThread != null && viaSecondThread.IsAlive)
                return;

            // The thread is a foreground thread by default, so it runs until _KeepRunning turns
            // false or it is aborted.
            viaSecondThread = new Thread(SecondThread);
            viaSecondThread.Name = "SecondThread";
            // The sender is handed to SecondThread, which forwards it to MakesReboot and
            // makeConnectionFile.
            viaSecondThread.Start(sender);
        }

        private void ThreadStop_viaSecondThread()
        {
            // The flag is cleared first so the loop exits at its next check even if the abort
            // below does not take effect.
            _KeepRunning = false;

            if (viaSecondThread == null) return;

            if (viaSecondThread.IsAlive)
            {
                try
                {
                    // Abort, then a one-second pause, then Join. Any exception from these calls is
                    // swallowed so the form can still close.
                    viaSecondThread.Abort();
                    Thread.Sleep(1000);
                    viaSecondThread.Join();
                }
                catch { }
            }
        }

        private void ThreadStart_viaThirdThread(object sender)
        {
            if (viaThirdThread != null && viaThirdThread.IsAlive)
                return;

            viaThirdThread = new Thread(ThirdThread);
            viaThirdThread.Name = "ThirdThread";
            viaThirdThread.Start(sender);
        }

        private void ThreadStop_viaThirdThread()
        {
            if (viaThirdThread == null) return;

            if (viaThirdThread.IsAlive)
            {
                try
                {
                    // Aborts the third thread the same way as the second, waiting one second
                    // before Join and ignoring any exception.
                    viaThirdThread.Abort();
                    Thread.Sleep(1000);
                    viaThirdThread.Join();
                }
                catch { }
            }
        }

        private void myTimer_Tick(object sender, EventArgs e)
        {
            // The clock shows the local time, for example 14:05:09 becomes "|   14:05:09".
            tsslblClock.Text = "|   " + DateTime.Now.ToString("HH:mm:ss");

            // Clearing the flag before starting the thread means only the first tick starts the
            // worker.
            if(bOnlyOnce)
            {
                bOnlyOnce = false;
                ThreadStart_viaSecondThread(sender);
            }
        }

        #region Threads

        private void SecondThread(object sender)
        {
            while (_KeepRunning)
            {
                // Connection-file mode: a pass only retries the quick probe and goes no further
                // until some port answers with code 121 or 122.
                if (bIgnoreTimerEvents)
                {
                    List<string> strSerialPort_Quick = GetSerialPorts_Quick();
                    if (strSerialPort_Quick == null || strSerialPort_Quick.Count == 0)
                    {
                        // No EP answered, so the rest of this pass is skipped and the probe runs
                        // again on the next pass.
                        continue;
                    }

                    if (strSerialPort_Quick.Count > 0)
                    {
                        // SerialPort does not allow PortName to change while open, so the port is
                        // closed before switching to the first EP port found.
                        if (mySerialPort.IsOpen) mySerialPort.Close();
                        mySerialPort.PortName = strSerialPort_Quick[0];
                        bIgnoreTimerEvents = false;
                    }
                    else
                    {
                        continue;
                    }
                }

                if (bOpacity)
                {
                    // Iniciar o Programa com visibilildade
                    this.Invoke(new Action(() => this.Visible = true));

                    // Each pass adds 0.1 to the opacity and resets the window size until the form
                    // is fully opaque.
                    if (Opacity < 1.0)
                    {
                        this.Invoke(new Action(() => Opacity += 0.1));
                        this.Invoke(new Action(() => Size = new Size(1284, 731)));
                    }
                    else
                    {
                        // Once the form is opaque the flag is cleared, so later passes skip this
                        // block.
                        bOpacity = false;
                        this.Invoke(new Action(() => Size = new Size(1284, 731)));
                        this.Invoke(new Action(() => this.Refresh()));

                        for (int i = 0; i < 1.0; i++)
                        {
                            this.Invoke(new Action(() => Opacity += 0.1));

                            int j = 0;
                            while (!(j < 100)) j++;
                        }
                    }
                }

                // Esta função deve ser instalada na sequência, pois outra transmissão na sequência pode dar
                // referências duvidosas, sobre os estados dos periféricos do equipamento.
                if (isOnTheStatus)
                {
                    Make_Status_Async();
                };

                List<String> strSerialPort = GetSerialPorts();
                // Rows are rebuilt from scratch each pass. A row's first value is the port's
                // position in strSerialPort, not a running row count.
                dtSP.Rows.Clear();
                for (int i = 0; i < strSerialPort.Count; i++)
                {
                    if (strSerialPort[i] == "COM1" || strSerialPort[i] == "COM2")
                    {
                        continue;
                    }
                    else dtSP.Rows.Add(new object[] { i, strSerialPort[i], "", false, 0, "", false });
                }

                // Order matters: port lists of the same length are compared index by index. A
                // reordered list with the same ports is taken as a change and forces one MakesReboot.
                if (strSerialPort.Count == listPorts.Count)
                {
                    bTheListsAreEqual = true;
                    for (int i = 0; i < strSerialPort.Count; i++)
                    {
                        if (strSerialPort[i] != listPorts[i])
                        {
                            bTheListsAreEqual = false;
                            bAlreadyIdentified = false;
                            MakesReboot(sender);
                            break;
                        }
                    }
                }
                else
                {
                    // The count changed while a port is already chosen: the snapshot is refreshed,
                    // and if the chosen port is still present the pass ends here with no reboot.
                    // For example, if sPort is COM5 and the list grows from [COM3, COM5] to [COM3,
                    // COM5, COM7], COM5 is still listed, so the loop continues.
                    if (sPort != "")
                    {
                        listPorts.Clear();
                        foreach (string s in strSerialPort)
                            listPorts.Add(s);

                        if (listPorts.Contains(sPort))
                        {
                            continue;
                        }
                    }

                    // Otherwise, meaning no port was chosen or it disappeared, a reboot happens
                    // only while still in mode 0 or after a device had been identified.
                    if (iModoExecucao == 0 || bAlreadyIdentified)
                    {
                        bTheListsAreEqual = false;
                        bAlreadyIdentified = false;
                        MakesReboot(sender);
                    }
                }

                // The snapshot is refreshed only after a difference was found; equal lists keep
                // the existing one.
                if (!bTheListsAreEqual)
                {
                    listPorts.Clear();
                    foreach (string s in strSerialPort)
                        listPorts.Add(s);
                }

                if (!bAlreadyIdentified)
                {
                    if (dtSP.Rows.Count > 0 && !bIgnoreTimerEvents)
                    {
                        // CheckTheSerialPorts returns the equipment code found on the listed
                        // ports, and the result is stored in the shared iWhatID.
                        iWhatID = CheckTheSerialPorts(strSerialPort);

                        if(!PermittedEquipment.Contains(iWhatID))
                        {
                            if (iWhatID == -1)
                            {
                                // A code of -1 ends the pass without changing any flag, so the
                                // next pass tries again.
                                continue;
                            }

                            if (iWhatID != 121 && iWhatID != 122 && iEP3or4 == 0 && !bIgnoreTimerEvents)
                            {
                                // Entering connection-file mode makes the next passes start with
                                // the quick probe at the top of the loop.
                                bIgnoreTimerEvents = true; // aqui diz não ser equipamento compatível.
                                makeConnectionFile(sender);
                            }
                        }
                        else
                        {
                            // A permitted code is accepted only if some port in dicMyPortCOM
                            // reports it; otherwise the pass ends and identification is tried
                            // again.
                            if (dicMyPortCOM.Count > 0 && dicMyPortCOM.ContainsValue(iWhatID))
                            {
                                // Cursor changes touch UI objects, so they are sent to the UI
                                // thread.
                                SafeInvoke(() =>
                                {
                                    this.UseWaitCursor = true;
                                    System.Windows.Forms.Cursor.Current = Cursors.WaitCursor;
                                });

                                // Diversos equipamentos podem ser identificados na varredura das portas seriais, mas compatíveis, 
                                // portanto escolheremos aquele com prioridade maior dentro da lista.
                                EQUIPMENT = iWhatID;
                                // ContainsValue above guarantees a match, so Key is not null here;
                                // when several ports share the code, the first matching entry
                                // wins.
                                sPort = dicMyPortCOM.FirstOrDefault(x => x.Value == EQUIPMENT).Key;
                                // Clearing bDataLoaded makes the already-identified branch run the
                                // port-sealing and panel steps on the following passes.
                                bDataLoaded = false;
                                bAlreadyIdentified = true;

                                makeIdentificationPanel();
                                SafeInvoke(() => tsslblCOM.Text = "|  " + dicMyPortCOM.FirstOrDefault(x => x.Value == EQUIPMENT).Key);
                            }
                        }
                    }
                    else
                    {
                        if ((iWhatID != 121 || iWhatID != 122) && iEP3or4 == 0 && !bIgnoreTimerEvents)
                        {
                            bIgnoreTimerEvents = true;
                            makeConnectionFile(sender);
                        }
                    }
                }
                else
                {
                    if (bAlreadyIdentified && !bDataLoaded)
                    {
                        // Leaving mode 0 means a later change in port count calls MakesReboot only
                        // while a device is still marked as identified.
                        iModoExecucao = 1;

                        // 1º Passo: Lacrar a porta nula e não identificada que abriu em SMSC, caso exista.
                        makeSealUpPortCOM(sender);

                        // 2º Passo: Crie o Painel com fundo transparente
                        makeIdentificationPanel();

                        // Menu items belong to the UI thread, so enabling Print goes through
                        // SafeInvoke.
                        SafeInvoke(() => { miFilePrint.Enabled = true; });
                    }
                }
            }
        }

        /// <summary>
        /// Holds the result of the most recent quick probe made by ThirdThread.
        /// </summary>
        List<string> lstName = new List<string>();
        /// <summary>
        /// While _KeepRunning2 stays true, each pass runs the quick probe; whenever at least one EP
        /// answers and the secondary form is open, that form is closed and the reference cleared.
        /// </summary>
        private void ThirdThread(object sender)
        {
            while (_KeepRunning2)
            {
                lstName = GetSerialPorts_Quick();
                if (lstName.Count > 0)
                {
                    if (_secondaryForm != null && !_secondaryForm.IsDisposed)
                    {
                        // Close must run on the thread that owns the secondary form, so the call
                        // is marshalled there when needed.
                        if (_secondaryForm.InvokeRequired)
                        {
                            _secondaryForm.Invoke(new Action(() =>
                            {
                                _secondaryForm.Close();
                                _secondaryForm = null;
                            }));
                        }
                        else
                        {
                            _secondaryForm.Close();
                            _secondaryForm = null;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// PortName cannot change while the port is open, so call this with mySerialPort closed. It
        /// fixes the link at 57600 baud, 8 data bits, no parity, one stop bit, no handshake, 5000
        /// ms read and write timeouts, and DTR and RTS raised.
        /// </summary>
        public void SerialPortSetup()
        {
            mySerialPort.PortName = sPort;
            mySerialPort.BaudRate = 57600;
            mySerialPort.Parity = Parity.None;
            mySerialPort.DataBits = 8;
            mySerialPort.StopBits = StopBits.One;
            mySerialPort.Handshake = Handshake.None;
            mySerialPort.ReadTimeout = 5000;
            mySerialPort.WriteTimeout = 5000;
            mySerialPort.DtrEnable = true;
            mySerialPort.RtsEnable = true;
        }

        #endregion

        #region "GetSerialPorts"

        /// <summary>
        /// <para>Procura por todas as portas COMx ativas no Windows.</para>
        /// </summary>
        /// <returns></returns>
        public static List<string> GetSerialPorts()
        {
            // Queries the WMI class Win32_SerialPort and keeps each DeviceID except COM1 and COM2,
            // in the order WMI returns them; SecondThread compares that order index by index.
            List<string> portList = new List<string>();
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_SerialPort"))
            {
                foreach (ManagementObject obj in searcher.Get())
                {
                    string deviceId = obj["DeviceID"].ToString();
                    if (deviceId == "COM1" || deviceId == "COM2")
                    {
                        continue;
                    }
                    else portList.Add(obj["DeviceID"].ToString());
                }
            }
            return portList;
        }

        /// <summary>
        /// <para>Executa uma varredura em todas as portas seriais buscando por equipamentos</para>
        /// <param></param>
        /// <para>Esta função pode ser mais lenta para ler todas as portas e calcular os CRC que cada uma delas calcularia.</para>
        /// </summary>
        public List<string> GetSerialPorts_Quick()
        {
            // Probes every port except COM1 and COM2 and returns the names of those whose reply
            // byte 3 is 121 or 122.
            List<string> portList = new List<string>();
            using (ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM Win32_SerialPort"))
            {
                foreach (ManagementObject obj in searcher.Get())
                {
                    string deviceId = obj["DeviceID"].ToString();
                    if (deviceId == "COM1" || deviceId == "COM2")
                    {
                        continue;
                    }
                    else
                    {
                        // Command 0 at position 0 is sent to every port, so all devices receive
                        // the same request.
                        iCommand = 0;
                        iPosition = 0;
                        sPort = deviceId;
                        // The port is closed before PortName changes, because SerialPort does not
                        // allow renaming an open port.
                        if (mySerialPort.IsOpen) mySerialPort.Close();
                        mySerialPort.PortName = deviceId;

                        // A return value of 1 means a reply arrived; for any other value the port
                        // is skipped, having only changed sPort and PortName.
                        if (cm.TriggerRX_WithReturn_ManualCapture(mySerialPort, iTimeout, iCommand, iPosition, iB2B) == 1)
                        {
                            bReceivedData = cm.BReceivedData;
                            // Byte 3 of the reply is the equipment code.
                            iWhatID = bReceivedData[3];
                            if (iWhatID == 121 || iWhatID == 122)
                            {
                                // Byte 15 is read as well, so a reply shorter than 16 bytes throws
                                // IndexOutOfRangeException.
                                iEP3or4 = bReceivedData[15];
                                portList.Add(deviceId);
                                iTransmissionOrFile = 1;
                            }
                            else
                            {
                                // Evita que apareça um gateway na tela de trabalho.
                                iEP3or4 = 0;
                                listHUB.Add(deviceId); // Retorna dispositivos HUB Modbus
                                // Shared fields keep the values of the last port probed. For
                                // example, if COM3 answers 122 and COM4 answers 213, the result is
                                // [COM3], but afterwards iWhatID is 213, iEP3or4 is 0,
                                // iTransmissionOrFile is 2 and sPort is COM4.
                                iTransmissionOrFile = 2;
                            }
                        }
                    }
                }
            }
            return portList;
        }

        #endregion
    }
}
