/*
 * Enumerates the cash register settings, each tagged with a CashSettingDescriptor that gives its
 * SettingContext, the type its value takes and a default written as text. Numbers come in blocks
 * that mostly begin at the matching SettingContext value, such as General at 1000 and Printer at
 * 3500. The attribute, not the number or the #region, decides the context. Enum-typed defaults are
 * written as the number of one member of that enum. Every member carries an explicit number, so
 * adding a member leaves the others' values unchanged.
 */
using System;

namespace StandardHelper.Enum
{
    /// <summary>
    /// Serializable marks the enum for .NET serialization; since each member has an explicit
    /// number, changing one alters what a stored integer maps to.
    /// </summary>
    [Serializable()]
    public enum CashSetting
    {
        #region System

        /// <summary>
        /// Every member in this region uses SettingContext.System, yet the numbers run from 10 to
        /// 135 around that context's value of 100, so here the number does not follow the context.
        /// </summary>
        [CashSettingDescriptor(SettingContext.System, typeof(string), "")]
        License = 10,

        [CashSettingDescriptor(SettingContext.System, typeof(string), "")]
        LicenseBased = 11,

        [CashSettingDescriptor(SettingContext.System, typeof(string), "")]
        CashName = 12,

        [CashSettingDescriptor(SettingContext.System, typeof(int), "0")]
        CashID = 13,

        [CashSettingDescriptor(SettingContext.System, typeof(long), "0")]
        CashID_Real = 14,

        /// <summary>
        /// The default "0" names the CeDiType member whose value is 0.
        /// </summary>
        [CashSettingDescriptor(SettingContext.System, typeof(Common.Enum.CeDiType), "0")]
        CashCeDiType = 15,

        /// <summary>
        /// WorkType is the only string in this region whose default is not empty.
        /// </summary>
        [CashSettingDescriptor(SettingContext.System, typeof(string), "SUPERMERCATO")]
        WorkType = 19,

        /// <summary>
        /// The eight Society settings, 20 to 27, are all strings that start empty.
        /// </summary>
        [CashSettingDescriptor(SettingContext.System, typeof(string), "")]
        SocietyName = 20,
        [CashSettingDescriptor(SettingContext.System, typeof(string), "")]
        SocietyVAT = 21,
        [CashSettingDescriptor(SettingContext.System, typeof(string), "")]
        SocietyAddress = 22,
        [CashSettingDescriptor(SettingContext.System, typeof(string), "")]
        SocietyAddressNo = 23,
        [CashSettingDescriptor(SettingContext.System, typeof(string), "")]
        SocietyPostalCode = 24,
        [CashSettingDescriptor(SettingContext.System, typeof(string), "")]
        SocietyCity = 25,
        [CashSettingDescriptor(SettingContext.System, typeof(string), "")]
        SocietyProvince = 26,
        [CashSettingDescriptor(SettingContext.System, typeof(string), "")]
        SocietyTel = 27,

        /// <summary>
        /// These six long settings, 30 to 35, default to 0; the General-context DefaultPayment at
        /// 1001 is a separate setting typed as CashPaymentType.
        /// </summary>
        [CashSettingDescriptor(SettingContext.System, typeof(long), "0")]
        DefaultPaymentCash = 30,
        [CashSettingDescriptor(SettingContext.System, typeof(long), "0")]
        DefaultPaymentElectronic = 31,
        [CashSettingDescriptor(SettingContext.System, typeof(long), "0")]
        DefaultPaymentFidelity = 32,
        [CashSettingDescriptor(SettingContext.System, typeof(long), "0")]
        DefaultPaymentCredits = 33,
        [CashSettingDescriptor(SettingContext.System, typeof(long), "0")]
        DefaultPaymentTicket = 34,
        [CashSettingDescriptor(SettingContext.System, typeof(long), "0")]
        DefaultPaymentCoupon = 35,

        /// <summary>
        /// Boolean defaults are written as the digits "0" or "1", not as "false" or "true".
        /// </summary>
        [CashSettingDescriptor(SettingContext.System, typeof(bool), "0")]
        AutoConfirmCustInvoiceFromCashBarrier = 36,
        [CashSettingDescriptor(SettingContext.System, typeof(string), "")]
        DirectoryInvoiceXml = 37,

        /// <summary>
        /// Numbering jumps from 37 to 100; DailyClosingNumForPrinter starts at 1 while
        /// TicketNumberForPrinter starts at 0.
        /// </summary>
        [CashSettingDescriptor(SettingContext.System, typeof(bool), "0")]
        ExecuteDailyClosing = 100,
        [CashSettingDescriptor(SettingContext.System, typeof(int), "1")]
        DailyClosingNumForPrinter = 101,
        [CashSettingDescriptor(SettingContext.System, typeof(int), "0")]
        TicketNumberForPrinter = 102,

        /// <summary>
        /// The fidelity block runs 110 to 115: one flag, an engine enum defaulting to its 0 member,
        /// and four strings that start empty.
        /// </summary>
        [CashSettingDescriptor(SettingContext.System, typeof(bool), "0")]
        FidelityEnabled = 110,
        [CashSettingDescriptor(SettingContext.System, typeof(Common.Enum.FidelityEngine), "0")]
        FidelityEngine = 111,
        [CashSettingDescriptor(SettingContext.System, typeof(string), "")]
        FidelityEndPoint = 112,
        [CashSettingDescriptor(SettingContext.System, typeof(string), "")]
        FidelitySocietyCode = 113,
        [CashSettingDescriptor(SettingContext.System, typeof(string), "")]
        FidelityUsername = 114,
        [CashSettingDescriptor(SettingContext.System, typeof(string), "")]
        FidelityPassword = 115,

        /// <summary>
        /// Coupon settings fill 117 to 135, except 124 for CeDiCode, and no member takes 129;
        /// levels and values are doubles while the validity and enabling bounds are longs.
        /// </summary>
        [CashSettingDescriptor(SettingContext.System, typeof(bool), "0")]
        CouponEnabled = 117,
        [CashSettingDescriptor(SettingContext.System, typeof(bool), "0")]
        OnlyOneCouponForTicket = 118,
        [CashSettingDescriptor(SettingContext.System, typeof(double), "0")]
        CouponLevel = 119,
        [CashSettingDescriptor(SettingContext.System, typeof(double), "0")]
        CouponValue = 120,
        [CashSettingDescriptor(SettingContext.System, typeof(long), "0")]
        CouponValidityFrom = 121,
        [CashSettingDescriptor(SettingContext.System, typeof(long), "0")]
        CouponValidityTo = 122,
        [CashSettingDescriptor(SettingContext.System, typeof(double), "0")]
        CouponLevelToUse = 123,
        [CashSettingDescriptor(SettingContext.System, typeof(string), "")]//su items c'è un prefisso deciso insieme al cliente
        CeDiCode = 124,
        [CashSettingDescriptor(SettingContext.System, typeof(long), "0")]
        CouponEnabledFrom = 125,
        [CashSettingDescriptor(SettingContext.System, typeof(long), "0")]
        CouponEnabledTo = 126,
        [CashSettingDescriptor(SettingContext.System, typeof(bool), "0")]
        CouponAsDiscount = 127,
        [CashSettingDescriptor(SettingContext.System, typeof(string), "")]
        CouponAdditionalText = 128,

        /// <summary>
        /// The In and Out groups mirror each other three numbers apart, so CouponBrandIn at 131
        /// lines up with CouponBrandOut at 134, each with the same type and default.
        /// </summary>
        [CashSettingDescriptor(SettingContext.System, typeof(bool), "0")]
        CouponPromoIn = 130,
        [CashSettingDescriptor(SettingContext.System, typeof(string), "")]
        CouponBrandIn = 131,
        [CashSettingDescriptor(SettingContext.System, typeof(string), "")]
        CouponDepartmentIn = 132,

        [CashSettingDescriptor(SettingContext.System, typeof(bool), "0")]
        CouponPromoOut = 133,
        [CashSettingDescriptor(SettingContext.System, typeof(string), "")]
        CouponBrandOut = 134,
        [CashSettingDescriptor(SettingContext.System, typeof(string), "")]
        CouponDepartmentOut = 135,

        #endregion System
        #region General

        /// <summary>
        /// The General block starts at 1000, the same number as SettingContext.General.
        /// </summary>
        [CashSettingDescriptor(SettingContext.General, typeof(long), "0")]
        DefaultPriceGroupID = 1000,

        /// <summary>
        /// Unlike the System defaults at 30 to 35, this one is typed as CashPaymentType, and "0"
        /// names its member with value 0.
        /// </summary>
        [CashSettingDescriptor(SettingContext.General, typeof(CashPaymentType), "0")]
        DefaultPayment = 1001,

        /// <summary>
        /// No member takes 1002 between DefaultPayment and MaxPaymentCoupon.
        /// </summary>
        [CashSettingDescriptor(SettingContext.General, typeof(int), "99")]
        MaxPaymentCoupon = 1003,

        [CashSettingDescriptor(SettingContext.General, typeof(bool), "1")]
        WithComma = 1004,

        [CashSettingDescriptor(SettingContext.General, typeof(bool), "1")]
        MargeItems = 1010,

        /// <summary>
        /// RoundTotal is typed int, not bool, with a default of 1.
        /// </summary>
        [CashSettingDescriptor(SettingContext.General, typeof(int), "1")]
        RoundTotal = 1011,

        [CashSettingDescriptor(SettingContext.General, typeof(bool), "1")]
        SeeUnitPrice = 1015,

        [CashSettingDescriptor(SettingContext.General, typeof(double), "0")]
        CashForPoint = 1100,

        /// <summary>
        /// Although this sits in the General region and is numbered 1200, it is tagged
        /// SettingContext.Advanced, whose value is 9000; the same holds up to LogLevel at 1300.
        /// </summary>
        [CashSettingDescriptor(SettingContext.Advanced, typeof(bool), "0")]
        ByPassPeripherals = 1200,

        [CashSettingDescriptor(SettingContext.Advanced, typeof(bool), "0")]
        CustomerDisplayEnabled = 1250,

        /// <summary>
        /// Defaults are 5 lines and 30 seconds, both ints, while the screensaver flag starts at 1.
        /// </summary>
        [CashSettingDescriptor(SettingContext.Advanced, typeof(int), "5")]
        CustomerDisplayLines = 1251,

        [CashSettingDescriptor(SettingContext.Advanced, typeof(bool), "1")]
        CustomerDisplayScreensaverEnabled = 1252,

        [CashSettingDescriptor(SettingContext.Advanced, typeof(int), "30")]
        CustomerDisplayScreensaverSeconds = 1253,

        /// <summary>
        /// The default "0" is LoggerLevel.Release.
        /// </summary>
        [CashSettingDescriptor(SettingContext.Advanced, typeof(LoggerLevel), "0")]
        LogLevel = 1300,

        /// <summary>
        /// From here the context returns to General for the rest of the region.
        /// </summary>
        [CashSettingDescriptor(SettingContext.General, typeof(bool), "1")]
        PopUpOnAlarm = 1350,

        [CashSettingDescriptor(SettingContext.General, typeof(double), "0")]//ex IniCassa - cifra iniziale della cassa
        CashFound = 1400,

        [CashSettingDescriptor(SettingContext.General, typeof(bool), "0")]
        CompactDiscount = 1450,

        [CashSettingDescriptor(SettingContext.General, typeof(string), "")]//prefisso per la ricerca nelle carte fedeltà (solitamente per la target)
        PrefixFidelityCard = 1460,

        [CashSettingDescriptor(SettingContext.General, typeof(long), "0")]
        SpecificPriceGroupID = 1470,

        [CashSettingDescriptor(SettingContext.General, typeof(double), "1000")]//limite massimo di contante per cassa; se 0, senza limite
        LimitCash = 1480,

        #endregion General
        #region Tickets

        /// <summary>
        /// The Tickets block runs 1510 to 1535 under SettingContext.Tickets, which is 1500.
        /// </summary>
        [CashSettingDescriptor(SettingContext.Tickets, typeof(int), "99")]
        MaxPaymentTicket = 1510,

        [CashSettingDescriptor(SettingContext.Tickets, typeof(int), "100")]
        MaxPaymentTicketPerc = 1515,

        [CashSettingDescriptor(SettingContext.Tickets, typeof(bool), "1")]
        ExcludePromoForTicket = 1520,

        /// <summary>
        /// This member alone passes three more descriptor arguments, the text "Departments" and two
        /// false flags; what they change depends on the CashSettingDescriptor constructor.
        /// </summary>
        [CashSettingDescriptor(SettingContext.Tickets, typeof(string), "", "Departments", false, false)]
        ExcludedDepartment = 1525,

        [CashSettingDescriptor(SettingContext.Tickets, typeof(bool), "0")]
        SpecificTypeTickets = 1530,

        /// <summary>
        /// The default "0" is TicketAutomaticType.Manual.
        /// </summary>
        [CashSettingDescriptor(SettingContext.Tickets, typeof(TicketAutomaticType), "0")]
        TicketAutomaticType = 1535,

        #endregion Tickets
        #region PaymentTypes

        /// <summary>
        /// All six payment-type flags, 1600 to 1605, default to "1", so each payment type starts
        /// enabled.
        /// </summary>
        [CashSettingDescriptor(SettingContext.PaymentTypes, typeof(bool), "1")]
        PaymentTypeCashEnabled = 1600,

        [CashSettingDescriptor(SettingContext.PaymentTypes, typeof(bool), "1")]
        PaymentTypeElectronicEnabled = 1601,

        [CashSettingDescriptor(SettingContext.PaymentTypes, typeof(bool), "1")]
        PaymentTypeTicketEnabled = 1602,

        [CashSettingDescriptor(SettingContext.PaymentTypes, typeof(bool), "1")]
        PaymentTypeFidelityEnabled = 1603,

        [CashSettingDescriptor(SettingContext.PaymentTypes, typeof(bool), "1")]
        PaymentTypeCouponEnabled = 1604,

        [CashSettingDescriptor(SettingContext.PaymentTypes, typeof(bool), "1")]
        PaymentTypeCreditEnabled = 1605,

        #endregion PaymentTypes
        #region Comunication

        /// <summary>
        /// Both ports here are ints, 13000 for the listener and 12000 for the server, while
        /// ServerAddress is text.
        /// </summary>
        [CashSettingDescriptor(SettingContext.Comunication, typeof(int), "13000")]
        ListenerPort = 2000,

        [CashSettingDescriptor(SettingContext.Comunication, typeof(string), "192.168.1.10")]
        ServerAddress = 2001,

        [CashSettingDescriptor(SettingContext.Comunication, typeof(int), "12000")]
        ServerPort = 2002,

        #endregion Comunication
        #region CashRT

        /// <summary>
        /// Inside typeof, a name such as CashRtModel resolves to the enum type, not to this member,
        /// because typeof looks up only types. The default "1" names that enum's member with value
        /// 1, unlike most enum defaults here, which are "0".
        /// </summary>
        [CashSettingDescriptor(SettingContext.CashRt, typeof(CashRtModel), "1")]
        CashRtModel = 3000,

        [CashSettingDescriptor(SettingContext.CashRt, typeof(string), "192.168.1.100")]
        CashRtIp = 3001,

        [CashSettingDescriptor(SettingContext.CashRt, typeof(int), "1471")]
        CashRtPort = 3002,

        [CashSettingDescriptor(SettingContext.CashRt, typeof(bool), "0")]
        CashRtWithCashDrawer = 3003,

        /// <summary>
        /// PrintBarcode at 3200 and CustomerOnTicket at 3220 stay in SettingContext.CashRt despite
        /// the jump from 3003.
        /// </summary>
        [CashSettingDescriptor(SettingContext.CashRt, typeof(bool), "0")]
        PrintBarcode = 3200,

        [CashSettingDescriptor(SettingContext.CashRt, typeof(bool), "0")]
        CustomerOnTicket = 3220,

        #endregion CashRT
        #region Printer

        /// <summary>
        /// Printer defaults: PrinterModel "0" is None and PrinterConnectionType "0" is Network,
        /// with port 9100 as an int.
        /// </summary>
        [CashSettingDescriptor(SettingContext.Printer, typeof(PrinterModel), "0")]
        PrinterModel = 3500,

        [CashSettingDescriptor(SettingContext.Printer, typeof(string), "192.168.1.87")]
        PrinterIp = 3501,

        [CashSettingDescriptor(SettingContext.Printer, typeof(int), "9100")]
        PrinterPort = 3502,

        [CashSettingDescriptor(SettingContext.Printer, typeof(bool), "0")]
        PrinterReceipt = 3503,

        [CashSettingDescriptor(SettingContext.Printer, typeof(PrinterConnectionType), "0")]
        PrinterConnectionType = 3504,

        [CashSettingDescriptor(SettingContext.Printer, typeof(string), "")]
        PrinterUsbPath = 3505,

        [CashSettingDescriptor(SettingContext.Printer, typeof(string), "Preventivo")]
        PrinterHeader = 3510,

        #endregion Printer
        #region Scanner

        /// <summary>
        /// Taken together, the scanner defaults give port text "COM3", 9600 baud, 8 data bits,
        /// Parity.None, StopBits.One from "1" and Handshake.None.
        /// </summary>
        [CashSettingDescriptor(SettingContext.Scanner, typeof(ScannerModel), "0")]
        ScannerModel = 4000,

        [CashSettingDescriptor(SettingContext.Scanner, typeof(string), "COM3")]
        ScannerPort = 4001,

        [CashSettingDescriptor(SettingContext.Scanner, typeof(int), "9600")]
        ScannerBaudRate = 4002,

        [CashSettingDescriptor(SettingContext.Scanner, typeof(Parity), "0")]
        ScannerParity = 4003,

        [CashSettingDescriptor(SettingContext.Scanner, typeof(int), "8")]
        ScannerDataBits = 4004,

        /// <summary>
        /// StopBits here is this namespace's enum, where 1 is One and 0 is None.
        /// </summary>
        [CashSettingDescriptor(SettingContext.Scanner, typeof(StopBits), "1")]
        ScannerStopBits = 4005,

        [CashSettingDescriptor(SettingContext.Scanner, typeof(Handshake), "0")]
        ScannerHandshake = 4006,

        #endregion Scanner
        #region Automatic Drowner

        /// <summary>
        /// The AutomaticDrowner block, 5000 to 5015, uses SettingContext.AutomaticDrowner, which is
        /// 5000.
        /// </summary>
        [CashSettingDescriptor(SettingContext.AutomaticDrowner, typeof(bool), "0")]
        AutomaticDrownerEnabled = 5000,

        [CashSettingDescriptor(SettingContext.AutomaticDrowner, typeof(AutomaticDrownerType), "0")]
        AutomaticDrownerType = 5001,

        [CashSettingDescriptor(SettingContext.AutomaticDrowner, typeof(string), "192.168.x.x")]
        AutomaticDrownerIp = 5002,

        [CashSettingDescriptor(SettingContext.AutomaticDrowner, typeof(string), "opName")]
        AutomaticDrownerOpName = 5003,

        /// <summary>
        /// This is the only member passing true as a fourth argument; its effect depends on the
        /// CashSettingDescriptor constructor.
        /// </summary>
        [CashSettingDescriptor(SettingContext.AutomaticDrowner, typeof(string), "", true)]
        AutomaticDrownerPassword = 5004,

        [CashSettingDescriptor(SettingContext.AutomaticDrowner, typeof(string), "192.168.x.x")]
        AutomaticDrownerListenerIp = 5010,

        /// <summary>
        /// The listener port is typed as string with default "55561", so it is stored as text
        /// rather than as an int like ServerPort.
        /// </summary>
        [CashSettingDescriptor(SettingContext.AutomaticDrowner, typeof(string), "55561")]
        AutomaticDrownerListenerPort = 5015,

        #endregion Automatic Drowner
        #region POS

        /// <summary>
        /// POS settings run 6000 to 6007; the port is the string "9100", the two ids default to
        /// eight zeros and the timeout is the int 180.
        /// </summary>
        [CashSettingDescriptor(SettingContext.POS, typeof(bool), "0")]
        PosEnabled = 6000,

        [CashSettingDescriptor(SettingContext.POS, typeof(PosType), "0")]
        PosType = 6001,

        [CashSettingDescriptor(SettingContext.POS, typeof(string), "192.168.x.x")]
        PosIp = 6002,

        [CashSettingDescriptor(SettingContext.POS, typeof(string), "9100")]
        PosPort = 6003,

        [CashSettingDescriptor(SettingContext.POS, typeof(string), "00000000")]
        PosIdTerminal = 6004,

        [CashSettingDescriptor(SettingContext.POS, typeof(string), "00000000")]
        PosIdCash = 6005,

        [CashSettingDescriptor(SettingContext.POS, typeof(bool), "0")]
        PosExternalTicket = 6006,

        [CashSettingDescriptor(SettingContext.POS, typeof(int), "180")]
        PosTimeout = 6007,

        #endregion POS
        #region Pos 2

        /// <summary>
        /// Each POS_2 member repeats its POS counterpart's type and default at 100 higher, so
        /// PosTimeout 6007 maps to Pos2Timeout 6107.
        /// </summary>
        [CashSettingDescriptor(SettingContext.POS_2, typeof(bool), "0")]
        Pos2Enabled = 6100,

        [CashSettingDescriptor(SettingContext.POS_2, typeof(PosType), "0")]
        Pos2Type = 6101,

        [CashSettingDescriptor(SettingContext.POS_2, typeof(string), "192.168.x.x")]
        Pos2Ip = 6102,

        [CashSettingDescriptor(SettingContext.POS_2, typeof(string), "9100")]
        Pos2Port = 6103,

        [CashSettingDescriptor(SettingContext.POS_2, typeof(string), "00000000")]
        Pos2IdTerminal = 6104,

        [CashSettingDescriptor(SettingContext.POS_2, typeof(string), "00000000")]
        Pos2IdCash = 6105,

        [CashSettingDescriptor(SettingContext.POS_2, typeof(bool), "0")]
        Pos2ExternalTicket = 6106,

        [CashSettingDescriptor(SettingContext.POS_2, typeof(int), "180")]
        Pos2Timeout = 6107,

        #endregion Pos 2
        #region Style

        /// <summary>
        /// StyleSeeItemImage at 7010 uses SettingContext.Style, whose value is 7000.
        /// </summary>
        [CashSettingDescriptor(SettingContext.Style, typeof(bool), "1")]//in linea
        StyleSeeItemImage = 7010,

        #endregion Style
        #region Sound

        /// <summary>
        /// There is no Sound context, so ErrorSound and ItemSound at 8001 and 8002 are tagged Style
        /// despite their region.
        /// </summary>
        [CashSettingDescriptor(SettingContext.Style, typeof(bool), "1")]//in linea
        ErrorSound = 8001,

        [CashSettingDescriptor(SettingContext.Style, typeof(bool), "1")]//in linea
        ItemSound = 8002,

        #endregion Sound
    }
}
