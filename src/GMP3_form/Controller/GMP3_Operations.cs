/*
 * Wraps a native fiscal-device library so a Windows Forms client can register terminals, send
 * commands to one selected terminal and read the results back. Most command methods follow the
 * same path: fill a packed struct, copy it to unmanaged memory, call AR_External_SendCommand with
 * an action code and a reply buffer, free the memory, then pass the JSON reply to ParseJsonString.
 * ParseJsonString checks the reply's "response" text and turns OK replies into typed result
 * objects. Terminal serials and port names are kept in two text files and in two JSON fragments,
 * which Start_Comm joins and registers with the library. During a sale, each printed item is also
 * appended to a per-terminal text file, which a completed payment or a void empties again.
 * setterminalno must be called before any command, because every call targets the terminalNo
 * field.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Runtime.InteropServices;
using System.IO;
using System.Windows.Forms;
using ServiceStack.Text;
using System.Media;
using System.Threading;

namespace GMP3_form.Controller
{
    /// <summary>
    /// Controller reached through the static Instance property. It owns the open list files, the
    /// per-terminal receipt writer and the ready-callback delegate, so every caller that goes
    /// through Instance shares one device session and one saved device list.
    /// </summary>
    class GMP3_Operations
    {

        #region "Return Types"
        /// <summary>
        /// Status codes returned by most methods: 0 for success, -1 for failure or a device
        /// refusal, -2 for an empty or missing response text, and -3 when parsing threw.
        /// paymentItem can also pass on -5 from ParseJsonString, and beginSaleReceipt returns the
        /// receipt id on success instead of d_OK.
        /// </summary>
        public const int d_OK = 0;
        public const int d_NOK = -1;
        public const int d_NULL = -2;
        public const int d_UNKNOWN = -3;

        #endregion


        #region "Action Types"

        /// <summary>
        /// Action codes passed as operationType to AR_External_SendCommand and again as
        /// responseType to ParseJsonString. The two must be the same constant so the parser builds
        /// the object type the caller later casts res to. The native side reads these numbers, so
        /// changing one changes which operation the device is asked to perform.
        /// </summary>
        private const int P_RECEIPT_ITEM        = 0;
        private const int P_PAYMENT_ITEM        = 1;
        private const int P_RECEIPT_ADJUSTMENT  = 2;
        private const int P_RECEIPT_VOID        = 3;
        private const int P_RECEIPT_SUBTOTAL    = 4;
        private const int P_VOID_ITEM           = 5;
        private const int P_INFO_RECEIPT        = 6;
        private const int P_RECEIPT_ITEMS       = 7;
        private const int BEGIN_SALE_RECEIPT    = 8;
        private const int SALE_RECEIPT_STATUS   = 9;
        private const int P_Z_REPORT            = 10;
        private const int P_REPORT              = 11;
        private const int P_EJ_REPORT           = 12;
        private const int P_FISCAL_MEMORY_REPORT= 13;
        private const int P_VAT_VALUE           = 14;
        private const int P_SECTION_TABLE       = 15;
        private const int P_PLU_TABLE           = 16;
        private const int P_HEADER_TABLE        = 17;
        private const int P_ADJUSTMENT          = 18;
        private const int P_CURRENCY_TABLE      = 19;
        private const int P_RECEIPT_LIMIT       = 20;
        private const int P_SETTINGS_CASHIER    = 21;
        private const int P_SETTINGS_DATETIME   = 22;

        /// <summary>
        /// Query codes. Each one has its own case in ParseJsonString that fills a typed object.
        /// G_FISCAL_DATA is the exception: it dispatches a second time on a sub-type taken from the
        /// O_ constants below.
        /// </summary>
        private const int G_VAT_TABLE               = 23;
        private const int G_SECTION_TABLE           = 24;
        private const int G_PLU_TABLE               = 25;
        private const int G_HEADER_TABLE            = 26;
        private const int G_ADJUSTMENT              = 27;
        private const int G_CURRENCY                = 28;
        private const int G_RECEIPT_LIMIT           = 29;
        private const int G_SETTINGS_CASHIER        = 30;
        private const int G_SETTINGS_DATETIME       = 31;
        private const int G_SOFTWARE_VERSION         = 32;
        private const int G_FISCAL_DATA             = 33;

        //Added to new protocol
        private const int S_ADMIN_PASSWORD          = 34;
        /// <summary>
        /// Login, receipt-detail and peripheral codes. The login, print and peripheral codes are
        /// handled by ParseJsonString as command-only replies that carry no data back.
        /// S_RECEIPT_DETAILS, G_SECTIONS_TABLE and G_VATS_TABLE each have their own parser case,
        /// and those cases read counted arrays.
        /// </summary>
        private const int L_CASHIER                 = 35;
        private const int L_ADMIN                   = 36;
        private const int L_SERVICE                 = 37;
        private const int S_RECEIPT_DETAILS         = 38;
        private const int P_PHARMACY_ITEM           = 39;
        private const int P_INFO_LINES              = 40;
        private const int P_BARCODE                 = 41;
        private const int G_SECTIONS_TABLE          = 42;
        private const int G_VATS_TABLE              = 43;
        private const int B_BATCH_CLOSE             = 44;
        private const int P_LCD_TEXT                = 45;
        private const int O_DRAWER                  = 46;
        private const int F_PRINTER_PAPER           = 47;
        private const int P_MERCHANT_LOGO           = 48;
        #endregion

        #region "SubAction Types"

        /// <summary>
        /// Sub-types for a G_FISCAL_DATA request. Each is written into AR_EX_GET_FISCAL_DATA.index
        /// and also passed as subResponseType, so ParseJsonString picks the matching branch.
        /// O_CURRENT_DAILY_DATA and O_OLD_DAILY_DATA share one branch and one result type,
        /// CURRENT_DAILY_DATA.
        /// </summary>
        private const int O_CURRENT_DAILY_DATA      =  11;
        private const int O_OLD_DAILY_DATA          =  12;
        private const int O_PLU_SALE_RECORD         =  15;
        private const int O_OLD_DAILY_RESULT        =  16;
        private const int O_EJ_DETAILS              =  17;
        private const int O_EJ_QUERY                =  18;
        private const int O_EJ_LINE                 =  19;
        private const int O_CURRENT_RECEIPT_NO      =  20;
        private const int O_CURRENT_Z_INDEX         =  21;
        private const int O_ACTIVE_CASHIER          =  22;
        private const int O_SALE_RECEIPT_STATUS     =  9;
        #endregion

        #region "Callback Delegates"
        /// <summary>
        /// Progress notification called from native code; both strings arrive as ANSI character
        /// pointers. Start_Comm's handler only writes the source and the message to the console.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate void ProgressCallback([MarshalAs(UnmanagedType.LPStr)] string from, [MarshalAs(UnmanagedType.LPStr)] string str);

        /// <summary>
        /// Ready notification from native code: a source name plus a 32-bit signal, whose bytes
        /// Start_Comm splits apart through OnReadyCallBackSignal. Its first arrival also releases
        /// the wait loop in Start_Comm.
        /// </summary>
        [UnmanagedFunctionPointer(CallingConvention.StdCall)]
        delegate void OnReadyCallback([MarshalAs(UnmanagedType.LPStr)]string from, Int32 signalType);

        #endregion

        #region "Callback Structures"
        /// <summary>
        /// Explicit-layout view over the ready signal, so the bytes written through INTSIGNAL can
        /// be read back through the other fields. terminalId overlays the low two bytes of
        /// INTSIGNAL on a little-endian machine. For example, a signal of 0x00010203 reads back as
        /// terminalId 0x0203.
        /// </summary>
        [StructLayout(LayoutKind.Explicit, Pack = 1)]
        public struct OnReadyCallBackSignal
        {
            [FieldOffset(0)]
            public Int32 INTSIGNAL;

            [FieldOffset(0)]
            public UInt16 terminalId;

            [FieldOffset(4)]
            public Byte status;

            [FieldOffset(6)]
            public Byte type;
        }
        #endregion

        #region "Fields"
        /// <summary>
        /// Backing field for Instance. It stays null until the property is first read and is never
        /// reset afterwards.
        /// </summary>
        private static GMP3_Operations instance = null;
        /// <summary>
        /// file and portfile stay open for the object's whole life. Each list file's reader and
        /// writer share one stream. Because the constructor reads each file to its end, the stream
        /// position is left at the end, so later WriteLine calls append after the existing lines.
        /// </summary>
        private FileStream file = null;
        private FileStream portfile = null;
        /// <summary>
        /// Per-terminal receipt file stream. beginSaleReceipt opens it for append and
        /// readReceiptItems opens it for reading; both methods reuse this one field.
        /// </summary>
        private FileStream receiptFile = null;
        StreamWriter writeFile;
        StreamWriter writeport;
        StreamReader readFile;
        StreamReader readport;
        /// <summary>
        /// Receipt writer, set by beginSaleReceipt. saveReceiptItem writes nothing while it is
        /// null. paymentItem and printReceiptVoidMethod close it once the receipt has ended.
        /// </summary>
        StreamWriter saveReceipt;
        StreamReader readReceipt;
        /// <summary>
        /// In-memory copies of the two list files. Exact string comparison keeps duplicates out of
        /// each list. The lists are written back to disk only in updateFiles.
        /// </summary>
        List<string> deviceList;
        List<string> portList;
        string filename;
        string portsFilename;
        /// <summary>
        /// Holds the ready delegate that is handed to native code. Keeping it in a field keeps it
        /// reachable for as long as this instance is, so the garbage collector does not reclaim the
        /// delegate the library calls into.
        /// </summary>
        private OnReadyCallback onreadycallback_f;
        private static ProgressCallback progressCallback;
        #endregion

        #region "Native Functions"
        /// <summary>
        /// Registers both callbacks with the native library. Start_Comm calls this after
        /// AR_External_OpenConnection and before AR_External_RegisterDevices, so the ready signal
        /// its wait loop depends on can be delivered.
        /// </summary>
        [DllImport("libArExternal.dll", EntryPoint = "AR_External_SetCallBack", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void AR_External_SetCallBack([MarshalAs(UnmanagedType.FunctionPtr)] ProgressCallback f, [MarshalAs(UnmanagedType.FunctionPtr)] OnReadyCallback readyf);

        [DllImport("libArExternal.dll", EntryPoint = "AR_External_OpenConnection", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void AR_External_OpenConnection();

        /// <summary>
        /// Takes the JSON built by Start_Comm, shaped as a "terminals" array followed by a "ports"
        /// array. Start_Comm treats a non-zero result as a cue to wait for the ready callback and
        /// then register again.
        /// </summary>
        [DllImport("libArExternal.dll", EntryPoint = "AR_External_RegisterDevices", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int AR_External_RegisterDevices([MarshalAs(UnmanagedType.LPStr)] string data);

        [DllImport("libArExternal.dll", EntryPoint = "AR_ExternalStart", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern void AR_ExternalStart([MarshalAs(UnmanagedType.LPStr)] string json);

        /// <summary>
        /// Returns a numeric device state for a serial number. saleReceiptStatus sends its query
        /// only when this returns 4.
        /// </summary>
        [DllImport("libArExternal.dll", EntryPoint = "AR_External_GetDeviceStatus", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int AR_External_GetDeviceStatus([MarshalAs(UnmanagedType.LPStr)] string terminalNo);

        /// <summary>
        /// Central command call. It takes the terminal serial, the action code, a pointer to the
        /// packed request (IntPtr.Zero when the action has no payload), a reply buffer with its
        /// capacity, and a timeout. Callers pass 10000 for both capacity and timeout and treat an
        /// empty buffer afterwards as a timeout. Fire-and-forget actions pass a null buffer with
        /// length 0.
        /// </summary>
        [DllImport("libArExternal.dll", EntryPoint = "AR_External_SendCommand", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int AR_External_SendCommand(string terminalno, int operationType, IntPtr preceiptItem, StringBuilder responseItem, int responseItemLen, uint timeout);

        /// <summary>
        /// Returns a pointer to an ANSI string held by the library. getApiVersion copies it into a
        /// managed string with Marshal.PtrToStringAnsi.
        /// </summary>
        [DllImport("libArExternal.dll", EntryPoint = "AR_External_getAPIversion", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern IntPtr AR_External_getAPIversion();

        /// <summary>
        /// insertDevices calls this with caller-supplied JSON and then reads the resulting list
        /// back through AR_External_GetDeviceList.
        /// </summary>
        [DllImport("libArExternal.dll", EntryPoint = "AR_External_InsertDevices", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int AR_External_InsertDevices([MarshalAs(UnmanagedType.LPStr)] string data);

        [DllImport("libArExternal.dll", EntryPoint = "AR_External_RemoveDevices", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int AR_External_RemoveDevices([MarshalAs(UnmanagedType.LPStr)] string data);

        /// <summary>
        /// Fills the buffer with JSON whose first object carries a "devices" array. Both
        /// device-edit methods pass statusType 0.
        /// </summary>
        [DllImport("libArExternal.dll", EntryPoint = "AR_External_GetDeviceList", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int AR_External_GetDeviceList(StringBuilder data, int statusType);

        [DllImport("libArExternal.dll", EntryPoint = "AR_External_calculateCRCofTerminalSeriNo", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern ushort AR_External_calculateCRCofTerminalSeriNo(string terminalNo);

        [DllImport("libArExternal.dll", EntryPoint = "AR_External_GetMessage", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern int AR_External_GetMessage([MarshalAs(UnmanagedType.LPStr)] string terminal, StringBuilder mess, int messLen);

        /// <summary>
        /// Converts a bitmap held in unmanaged memory into printable data at the second pointer. It
        /// reports the width, height and byte count of the result through the ref parameters.
        /// convertBmpToData allocates and frees both buffers.
        /// </summary>
        [DllImport("libArExternal.dll", EntryPoint = "AR_External_bmpToData", CharSet = CharSet.Ansi, CallingConvention = CallingConvention.Cdecl)]
        private static extern ushort AR_External_bmpToData(IntPtr bmp, IntPtr bmpDataToPrint, ref ushort xSize, ref ushort ySize, ref ulong totalSize);
        #endregion

        /// <summary>
        /// Creates the shared instance lazily on first read. That first read also opens the list
        /// files and loads them, through the constructor. Later reads return the same object.
        /// </summary>
        public static GMP3_Operations Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new GMP3_Operations();
                }
                return instance;
            }
        }

        /// <summary>
        /// Root folder for the list files and the per-terminal receipt files, under the user's
        /// Personal (documents) folder. The constructor creates it if it does not exist.
        /// </summary>
        private string dataFolder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.Personal), "Pridetra");
        /// <summary>
        /// Serial number that every command targets. It stays empty until setterminalno is called.
        /// </summary>
        private string terminalNo = "";
        /// <summary>
        /// Set to 0 by the ready callback, which may run on a native thread. It is volatile so
        /// Start_Comm's polling loop sees the change. Nothing sets it back to 1, so only the first
        /// registration wait actually blocks.
        /// </summary>
        private volatile int waitForReady = 1;
        /// <summary>
        /// JSON fragment for the terminals array, left open so serials can be appended as ,
        /// "serial". It always begins with one fixed serial ahead of any from the list. Start_Comm
        /// closes it with "]".
        /// </summary>
        private string devicesString = "{  \"terminals\": [ \"AT0000000111\" ";
        /// <summary>
        /// JSON fragment for the ports array. Each port is appended followed by a comma, and
        /// Start_Comm strips the final character before closing the array.
        /// </summary>
        private string portsString = " , \"ports\": [  ";

        #region "SALE STRUCTS"

        /// <summary>
        /// Request payload for SALE_RECEIPT_STATUS; it names the receipt to query.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AR_EX_SALE_RECEIPT_STATUS
        {
            public Int32 receiptid;
        }
        /// <summary>
        /// Result of BEGIN_SALE_RECEIPT, read from the reply's "receipt id" key. beginSaleReceipt
        /// returns this value directly to its caller.
        /// </summary>
        public class BEGIN_SALE_RECEIPT_DATA
        {
            public Int32 receiptid;
        }
        /// <summary>
        /// Result of SALE_RECEIPT_STATUS. checkLastReceipt treats receiptStatus values 3, 4, 5 and
        /// 6 as receipts whose details can be read back.
        /// </summary>
        public class SALE_RECEIPT_STATUS_DATA
        {
            public Int32 receiptStatus;
            public Int32 itemCount;
            public Int32 totalLoan;
        }

        #endregion

        #region "FISCAL STRUCTS"
        /// <summary>
        /// Result of G_SOFTWARE_VERSION, taken from the "version" and "descr" reply keys.
        /// </summary>
        public class SOFTWARE_VERSION
        {
            public string version;
            public string descr;
        }
        /// <summary>
        /// Result type for both the current and the old daily-data sub-types. The integer fields
        /// are copied from the reply without any scaling. ParseJsonString fills the arrays to fixed
        /// sizes, and getCurrentDailyData and getOldDailyData turn them into labelled text.
        /// </summary>
        public class CURRENT_DAILY_DATA
        {
            public Int32 index;
            public Int32 date;
            public Int32 time;
            public Int32 receipt_no;
            public Int32 z_no;
            public Int32 ej_no;
            public Int32 surcharge_quantity;
            public Int32 discount_quantity;
            public Int32 itemcancel_quantity;
            public Int32 fiscal_receipt_num;
            public Int32 nonfiscal_receipt_num;
            public Int32 sale_receipt_num;
            public Int32 void_receipt_num;
            public Int32 invoice_receipt_num;
            public Int32 food_receipt_num;
            public Int32 parking_receipt_num;
            /// <summary>
            /// Sized to 12 by ParseJsonString. When the reply lists fewer sections, the unused tail
            /// slots stay 0, or null for names.
            /// </summary>
            public Int32[] section_amount;
            public string[] section_name;
            public Int32[] section_quantity;
            public Int32 surcharge_total;
            public Int32 discount_total;
            public Int32 cash_total;
            public Int32 credit_total;
            public Int32 creditcard_total;
            /// <summary>
            /// The three currency arrays are sized to 6 by ParseJsonString and read back by index
            /// in the daily-data formatters.
            /// </summary>
            public Int32[] currency_total;
            public string[] currency_name;
            public Int32[] currency_totalinlocal;
            public Int32 void_receipt_total;
            public Int32 itemcancel_total;
            public Int32 invoice_receipt_total;
            public Int32 food_receipt_total;
            /// <summary>
            /// The three VAT arrays are sized to 8 by ParseJsonString, and both daily-data
            /// formatters print all eight slots.
            /// </summary>
            public Int32[] vat_total;
            public Int32[] vat_rate;
            public Int32[] vat_totalvat;
            public Int32 z_total;
            public Int32 z_totalvat;
            public Int32 cumulative_total;
            public Int32 cumulative_vat;
            public Int32 cash_num;
            public Int32 credit_num;
            public Int32 creditcard_num;
            public Int32 pharmacy_num;
            public Int32 advance_num;
            public Int32 tahsilat_num;
            public Int32 pharmacy_total;
            public Int32 advance_total;
            public Int32 tahsilat_total;

        }
        /// <summary>
        /// Result of the O_EJ_DETAILS sub-type. It covers the first and last Z report and the first
        /// and last sale, each with its Z number, receipt number, date and time as raw integers.
        /// </summary>
        public class EJ_DETAILS_DATA
        {
            public Int32 index;
            public Int32 first_z_z_no;
            public Int32 first_z_receipt_no;
            public Int32 first_z_date;
            public Int32 first_z_time;
            public Int32 last_z_z_no;
            public Int32 last_z_receipt_no;
            public Int32 last_z_date;
            public Int32 last_z_time;
            public Int32 first_sale_z_no;
            public Int32 first_sale_receipt_no;
            public Int32 first_sale_date;
            public Int32 first_sale_time;
            public Int32 last_sale_z_no;
            public Int32 last_sale_receipt_no;
            public Int32 last_sale_date;
            public Int32 last_sale_time;
            public Int32 line_used;
            public Int32 line_remaining;
        }
        /// <summary>
        /// Result of O_EJ_QUERY: the journal line range for a Z and receipt range. getEjQuery
        /// returns it through its ref parameters.
        /// </summary>
        public class EJ_QUERY_DATA
        {
            public Int32 index;
            public Int32 begin_line_no;
            public Int32 end_line_no;
        }

        /// <summary>
        /// Result of O_EJ_LINE. getEjline returns only line_String, with a newline added.
        /// </summary>
        public class EJ_LINE_DATA
        {
            public Int32 index;
            public Int32 line_no;
            public Int32 style;
            public string line_String;
        }

        /// <summary>
        /// Result of O_OLD_DAILY_RESULT, which getOldDailyResult formats as labelled lines.
        /// </summary>
        public class OLD_DAILY_RESULT_DATA
        {
            public Int32 index;
            public Int32 z_index;
            public Int32 ej_no;
            public Int32 date;
            public Int32 time;
            public Int32 z_total;
            public Int32 z_total_vat;
            public Int32 cumulative_total;
            public Int32 cumulative_vat;
        }
        /// <summary>
        /// Result of O_PLU_SALE_RECORD. For display, getPluSaleRecord divides quantity by 1000 and
        /// amount by 100.
        /// </summary>
        public class PLU_SALE_RECORD
        {
            public Int32 index;
            public Int32 pluNo;
            public Int32 quantity;
            public Int32 amount;
        }
        /// <summary>
        /// Single-value result. index echoes the reply's "index" key and value carries the number;
        /// both are read the same way for the Z-index and active-cashier sub-types.
        /// </summary>
        public class CURRENT_RECEIPT_NUMBER_DATA
        {
            public Int32 index;         //ıf index election needed
            public Int32 value;
        }
        public class CURRENT_Z_INDEX_DATA
        {
            public Int32 index;               //ıf index election needed
            public Int32 value;
        }
        public class ACTIVE_CASHIER
        {
            public Int32 index;
            public Int32 value;
        }


        #endregion

        #region "VAT_STRUCTS"
        /// <summary>
        /// Counted VAT list from G_VATS_TABLE. vats stays null when vatCount is 0; otherwise it
        /// holds exactly vatCount entries.
        /// </summary>
        public class GET_VATS_TABLE
        {
            public Int32 vatCount;
            public AR_EX_PROGRAM_VAT_TABLE[] vats;
        }
        #endregion

        #region "SECTION_STRUCTS"
        /// <summary>
        /// Counted section list from G_SECTIONS_TABLE. sections stays null when sectionCount is 0;
        /// otherwise it holds exactly sectionCount entries.
        /// </summary>
        public class GET_SECTIONS_TABLE
        {
            public Int32 sectionCount;
            public AR_EX_PROGRAM_SECTION_TABLE[] sections;
        }
        #endregion

        #region "VAT STRUCTS"
        /// <summary>
        /// Packed request for P_VAT_VALUE and result of G_VAT_TABLE. vatRate travels multiplied by
        /// 100, so a rate of 18 is sent as 1800, and getVatTable turns 1800 back into 18.0.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AR_EX_PROGRAM_VAT_TABLE
        {
            public Int32 vatId;
            public Int32 vatRate;
        }
        #endregion

        #region "SECTION_TABLE STRUCT"
        /// <summary>
        /// Packed request for P_SECTION_TABLE and the result of section queries; price is in
        /// hundredths. The marshaler rejects a DESCR array shorter than its declared 16 bytes. That
        /// is why programSection allocates a fresh 16-byte array and copies the UTF-8 name into it
        /// instead of assigning GetBytes directly.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AR_EX_PROGRAM_SECTION_TABLE
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] DESCR;
            public Int32 sectionId;
            public Int32 price;
            public Int32 vatId;
            public Int32 limit;
        };
        #endregion

        #region "PLU_TABLE STRUCT"
        /// <summary>
        /// PLU entry. price is in hundredths, and DESCR and BARCODE are 16-byte text fields that
        /// programPLUTable fills through the Item conversion helpers. unit is sent only; the parser
        /// does not read it back.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AR_EX_PROGRAM_PLU_TABLE
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] DESCR;
            public Int32 pluId;
            public Int32 price;
            public Int32 sectionId;
            public Int32 unit;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] BARCODE;
        };
        #endregion

        #region "HEADER STRUCTS"
        /// <summary>
        /// Header line: 32 bytes of text plus its line number and a style value, both passed
        /// through unchanged.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AR_EX_PROGRAM_HEADER_TABLE
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] DESCR;
            public Int32 lineNo;
            public Int32 style;
        };
        #endregion

        #region "ADJUSTMENT STRUCTS"
        /// <summary>
        /// Adjustment entry. getAdjustmentTable divides value by 100 when reading it back.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AR_EX_PROGRAM_ADJUSTMENT
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] DESCR;
            public Int32 type;
            public Int32 value;
        };
        #endregion

        #region "CURRENCY TABLE STRUCTS"

        /// <summary>
        /// Currency entry. getCurrencyTable divides rate by 10000 on the way back, so a stored
        /// 345000 reads as 34.5.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AR_EX_PROGRAM_CURRENCY_TABLE
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] DESCR;
            public Int32 currencyId;
            public Int32 rate;
        };
        #endregion

        #region "RECEIPT_LIMIT STRUCT"
        /// <summary>
        /// Receipt limit in hundredths. programReceiptLimitMethod sends 150.75 as 15075, and
        /// getReceiptLimit integer-divides 15075 by 100 to get 150.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AR_EX_PROGRAM_RECEIPT_LIMIT
        {
            public Int32 limit;
        };
        #endregion

        #region "CASHIER SETTINGS STRUCTS"
        /// <summary>
        /// Cashier entry whose password is a 4-byte field. cashierSettingsMethod copies UTF-8 bytes
        /// into it, so a password longer than 4 bytes makes CopyTo throw before anything is sent.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AR_EX_SETTINGS_CASHIER
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] DESCR;
            public Int32 cashierId;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 4)]
            public byte[] password;
            public Int32 status;
        };
        #endregion

        #region "DATETIME SETTINGS STRUCT"
        /// <summary>
        /// Date and time as raw integers, sent unchanged by settingsDateTimeMethod.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AR_EX_SETTINGS_DATETIME
        {
            public Int32 date;
            public Int32 time;
        };
        #endregion

        #region "PRINT_REPORT STRUCTS"
        /// <summary>
        /// Report request. printReportMethod fills all five fields from its arguments, while
        /// printZReportMethod sends the struct with every field zero.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AR_EX_PRINT_REPORT
        {
            public Int32 type;
            public Int32 param1;
            public Int32 param2;
            public Int32 param3;
            public Int32 param4;
        };
        #endregion

        #region "EJ_REPORT STRUCTS"
        /// <summary>
        /// Electronic-journal report request. printEJReport copies its six arguments into these
        /// fields unchanged.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AR_EX_PRINT_EJ_REPORT
        {
            public Int32 type;
            public Int32 mode;
            public Int32 param1;
            public Int32 param2;
            public Int32 param3;
            public Int32 param4;
        };
        #endregion

        #region "FISCAL_MEMORY_REPORT STRUCT"
        /// <summary>
        /// Fiscal-memory report request. printFiscalMemoryReport copies its type and two parameters
        /// into these fields unchanged.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AR_EX_PRINT_FISCAL_MEMORY_REPORT
        {
            public Int32 type;
            public Int32 param1;
            public Int32 param2;
        };
        #endregion

        #region "PRINT_RECEIPT STRUCT"
        /// <summary>
        /// One sale line: a 24-byte UTF-8 description, quantity scaled by 10000, price scaled by
        /// 100, and section and PLU numbers. For example, 1.5 units at 12.40 become qty 15000 and
        /// price 1240.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AR_EX_PRINT_RECEIPT_ITEM
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)]
            public byte[] DESCR;
            public Int32 qty;
            public Int32 price;
            public Int32 section;
            public Int32 plu;
        };
        /// <summary>
        /// Batch of up to 30 sale lines sent in one P_RECEIPT_ITEMS command. item_count tells the
        /// device how many slots to read.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AR_EX_PRINT_RECEIPT_ITEMS
        {
            public Int32 item_count;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 30)]
            public AR_EX_PRINT_RECEIPT_ITEM[] items ;
        };
        #endregion

        #region "PRINT_PAYMENTLINE STRUCT"
        /// <summary>
        /// Payment line. amount is in hundredths, and the type value also selects the label
        /// paymentItem writes into DESCR.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AR_EX_PRINT_PAYMENT_ITEM
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] DESCR;
            public Int32 amount;
            public Int32 type;
            public Int32 index;
            public Int32 uniqueid;
        };
        #endregion

        #region "PRINT_PUSHITEM STRUCT"
        /// <summary>
        /// Receipt adjustment line. printReceiptAdjustmentMethod fills DESCR with 16 bytes and
        /// copies amount, type, index and mode unchanged.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AR_EX_PRINT_RECEIPT_ADJUSTMENT
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] DESCR;
            public Int32 amount;
            public Int32 type;
            public Int32 index;
            public Int32 mode;
        };
        #endregion

        #region "PRINT_SUBTOTAL STRUCT"
        /// <summary>
        /// Subtotal request. receiptSubtotalMethod always sends operation 1.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AR_EX_PRINT_RECEIPT_SUBTOTAL
        {
            public Int32 operation;
        };
        #endregion

        #region "PRINT_VOID_ITEM STRUCT"
        /// <summary>
        /// Same layout as a sale line. printVoidItemMethod fills it without scaling and leaves plu
        /// at 0.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AR_EX_VOID_ITEM
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 24)]
            public byte[] DESCR;
            public Int32 qty;
            public Int32 price;
            public Int32 section;
            public Int32 plu;
        };
        #endregion

        #region "PRINT_INFO_RECEIPT STRUCT"
        /// <summary>
        /// Info receipt with three 16-byte text parameters and three integers. The field order
        /// here, not the parameter numbering, sets the byte layout, so param4's text precedes type
        /// and param3.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AR_EX_PRINT_INFO_RECEIPT
        {
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] param1;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] param2;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] param4;
            public Int32 type;
            public Int32 param3;
            public Int32 param5;
        };
        #endregion

        #region "GET VAT TABLE STRUCT"
        /// <summary>
        /// Single-key request payload for a table query; it carries only the id of the entry to
        /// fetch. The following get structs work the same way with a section, PLU, line number,
        /// type, currency or cashier id.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AR_EX_GET_VAT_TABLE
        {
            public Int32 vatid;
        };
        #endregion

        #region "GET_SECTION_TABLE STRUCT"
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AR_EX_GET_SECTION_TABLE
        {
            public Int32 sectionid;
        };
        #endregion

        #region "GET_PLU_TABLE STRUCT"
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AR_EX_GET_PLU_TABLE
        {
            public Int32 plu;
        };
        #endregion

        #region "GET_HEADER_TABLE STRUCT"
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AR_EX_GET_HEADER_TABLE
        {
            public Int32 lineno;
        };
        #endregion

        #region "GET_ADJUSTMENT_TABLE STRUCT"

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AR_EX_GET_ADJUSTMENT_TABLE
        {
            public Int32 type;
        };
        #endregion

        #region "GET CURRENCY TABLE STRUCT"

        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AR_EX_GET_CURRENCY_TABLE
        {
            public Int32 currencyid;
        };
        #endregion

        #region"GET_SETTINGS_CASHIER STRUCT"
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AR_EX_GET_SETTINGS_CASHIER
        {
            public Int32 cashierid;
        };
        #endregion

        #region "GET_FISCAL_DATA STRUCT"
        /// <summary>
        /// Request for G_FISCAL_DATA. index carries the O_ sub-type, and param1 to param4 carry its
        /// arguments: for example the Z index for old daily data, or the Z and receipt bounds for
        /// an EJ query. Unused parameters are sent as 0.
        /// </summary>
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AR_EX_GET_FISCAL_DATA
        {
            public Int32 index;
            public Int32 param1;
            public Int32 param2;
            public Int32 param3;
            public Int32 param4;
        };
        #endregion

        #region "NEW PRINT STRUCTS"
        // S_ADMIN_PASSWORD           34
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct SETTINGS_ADMIN_PASSWORD
        {
            /// <summary>
            /// Both the old and the new admin password travel as plain integers.
            /// </summary>
            public Int32 passwordold;
            public Int32 passwordnew;
        };
        // L_CASHIER                  35
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct LOGIN_CASHIER
        {
            /// <summary>
            /// Cashier login. loginCashier copies ASCII bytes of the password into this 6-byte
            /// field, so a longer password throws before anything is sent.
            /// </summary>
            public Int32 cashier_id;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] password;
        };
        // L_ADMIN                    36
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct LOGIN_ADMIN
        {
            /// <summary>
            /// Admin login carries only a numeric password.
            /// </summary>
            public Int32 password;
        };
        // L_SERVICE                  37
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct LOGIN_SERVICE
        {
            /// <summary>
            /// Service login. loginService copies UTF-8 bytes of the password into this 6-byte
            /// field, so a longer password throws before sending.
            /// </summary>
            public Int32 technician_id;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 6)]
            public byte[] password;
        };
        // S_RECEIPT_DETAILS          38
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AR_EX_SALE_RECEIPT_DETAILS
        {
            /// <summary>
            /// Request for S_RECEIPT_DETAILS. blockNo selects which block of items to return; the
            /// one-argument overload leaves it at 0.
            /// </summary>
            public Int32 receiptId;
            public Int32 blockNo;
        }
        /// <summary>
        /// Decoded S_RECEIPT_DETAILS reply. Money fields are in hundredths and item quantities in
        /// ten-thousandths. The discount and surcharge arrays run parallel to items. The type,
        /// operatorId, amount and descr arrays run parallel to each other for paymentItemCount
        /// entries.
        /// </summary>
        public class SALE_RECEIPT_DETAILS_DATA
        {
            public Int32 date;
            public Int32 time;
            public Int32 receiptNo;
            public Int32 zNo;
            public Int32 totalVat;
            public Int32 netTotal;
            public Int32 paymentCash;
            public Int32 paymentCCard;
            public Int32 paymentCredit;
            public Int32 paymentCurrency;
            public Int32 itemcount;
            public AR_EX_PRINT_RECEIPT_ITEM[] items;
            public Int32[] discount;
            public Int32[] surcharge;
            public Int32 paymentItemCount;
            public Int32[] type;
            public Int32[] operatorId;
            public Int32[] amount;
            public string[] descr;
            public Int32 blockCount;
            public Int32 currentBlock;
        }
        // P_PHARMACY_ITEM            39
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PRINT_PHARMACY_ITEM
        {
            /// <summary>
            /// TCKN is an 11-byte field filled with the UTF-8 bytes of the caller's string.
            /// </summary>
            public Int32 amount;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 11)]
            public byte[] TCKN;
        };
        // P_INFO_LINES               40
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PRINT_INFO_LINES
        {
            /// <summary>
            /// Info line. length holds the character count of the text, and TEXT holds up to 128
            /// UTF-8 bytes.
            /// </summary>
            public Int32 style;
            public Int32 location;
            public Int32 length;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 128)]
            public byte[] TEXT;
        };
        // P_BARCODE                  41
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct PRINT_BARCODE
        {
            /// <summary>
            /// Barcode print request: a type value and a 16-byte UTF-8 barcode.
            /// </summary>
            public Int32 type;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] BARCODE;
        };
        // G_SECTIONS_TABLE           42
        // G_VATS_TABLE               43
        // B_BATCH_CLOSE              44
        // P_LCD_TEXT                 45
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AR_EX_PRINT_LCD_TEXT
        {
            /// <summary>
            /// LCD message. title and text are fixed 16- and 32-byte fields that printLCDText pads
            /// with spaces.
            /// </summary>
            public Int32 lcdId;
            public Int32 mode;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 16)]
            public byte[] title;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 32)]
            public byte[] text;
        };
        // O_DRAWER                   46
        // F_PRINTER_PAPER            47
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public struct AR_EX_FEED_PRINTER_PAPER
        {
            /// <summary>
            /// Number of lines to feed; feedPrinterPaper always sends 1.
            /// </summary>
            public Int32 lineNum;
        };
        // P_MERCHANT_LOGO            48
        [StructLayout(LayoutKind.Sequential, Pack = 1)]
        public class AR_EX_PROGRAM_MERCHANT_LOGO
        {
            /// <summary>
            /// Declared as a class with sequential layout, which StructureToPtr can still copy into
            /// unmanaged memory. DATA holds up to 1800 bytes of converted image data, the same
            /// limit convertBmpToData enforces.
            /// </summary>
            public Int32 status;
            public Int32 location ;
            public Int32 width ;
            public Int32 height ;
            [MarshalAs(UnmanagedType.ByValArray, SizeConst = 1800)]
            public byte[] DATA ;
        };
        #endregion

        /// <summary>
        /// Creates the data folder, opens both list files for reading and writing (creating them if
        /// missing), and loads them with readDevices. Setting AutoFlush sends each WriteLine to the
        /// file immediately. If a file cannot be opened, File.Open throws, and so does the first
        /// read of Instance.
        /// </summary>
        public GMP3_Operations()
        {
            filename = Path.Combine(dataFolder, "deviceList1.txt");
            portsFilename = Path.Combine(dataFolder, "portList1.txt");
            System.IO.Directory.CreateDirectory(dataFolder);
            file = File.Open(filename, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            portfile = File.Open(portsFilename, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            writeFile = new StreamWriter(file);
            writeport = new StreamWriter(portfile);
            writeport.AutoFlush = true;
            writeFile.AutoFlush = true;
            readFile = new StreamReader(file);
            readport = new StreamReader(portfile);
            deviceList = new List<string>();
            portList = new List<string>();

            readDevices();
        }

        /// <summary>
        /// Runs when the garbage collector finalizes the object. List removals made through
        /// removeDevice or deleteDevice therefore reach disk only at that point.
        /// </summary>
        ~GMP3_Operations()
        {
            updateFiles();
        }

        /// <summary>
        /// Closes both shared streams first, because WriteAllLines opens the same paths again. It
        /// then rewrites each file from its list, which leaves out removed entries and any repeated
        /// lines written earlier.
        /// </summary>
        private void updateFiles()
        {
            file.Close();
            portfile.Close();
            System.IO.File.WriteAllLines(filename, deviceList);
            System.IO.File.WriteAllLines(portsFilename, portList);
        }

        /// <summary>
        /// Rebuilds a receipt's item list from the device. The daily-data query serves as a
        /// reachability check: if it yields no object, the method returns d_NOK at once. Otherwise
        /// it asks for the status of receiptId and, for statuses 3 to 6, fetches the details and
        /// appends one Item per line. It returns d_OK even when the status query fails or the
        /// status is outside that set; in those cases receiptItems is left unchanged.
        /// </summary>
        public Int32 checkLastReceipt(ref List<Item> receiptItems,ref string receiptNo, string receiptId)
        {
            string res="";
            object receiptin = null;
            getCurrentDailyData(ref res, ref receiptin);
            if(receiptin == null)
            {
                return d_NOK;
            }

            int aStatus = -1; int aItem_count = 0; int aTotal_loan = 0;
            res = "";
            // receiptId must be numeric text, or Convert.ToInt32 throws FormatException.
            if (saleReceiptStatus(Convert.ToInt32(receiptId), ref aStatus, ref aItem_count, ref aTotal_loan, ref res) == d_OK)
            {
                if (aStatus == 3 || aStatus == 4 || aStatus == 5 || aStatus == 6 /*started,numairceipt,cancelled,cancelledwithtax,ended*/)
                {
                    receiptin = null;
                    if (saleReceiptDetailsMethod(Convert.ToInt32(receiptId),ref receiptin) == d_OK)
                    {
                        GMP3_Operations.SALE_RECEIPT_DETAILS_DATA details = (GMP3_Operations.SALE_RECEIPT_DETAILS_DATA)receiptin;
                        for (int i = 0; i < details.itemcount; i++)
                        {
                            Item item = new Item();
                            item.nameOfItem =Encoding.UTF8.GetString(details.items[i].DESCR);
                            item.PluId = details.items[i].plu;
                            // The device sends integers, so they are scaled back: price 1240
                            // becomes 12.4 and qty 15000 becomes 1.5.
                            item.Price = Convert.ToDouble(details.items[i].price) / 100;
                            item.Quantity = Convert.ToDouble(details.items[i].qty) / 10000;
                            receiptItems.Add(item);
                        }
                    }
                }

            }

            return d_OK;
        }

        /// <summary>
        /// Reloads the saved lines of the receipt for terNo into a ListView, one row per line. It
        /// returns d_NULL for an empty file, d_OK after reading every line, and d_NOK if a line
        /// cannot be split. The file is closed on each of these paths.
        /// </summary>
        public int readReceiptItems(ListView receiptItems,string terNo)
        {
            string path = Path.Combine(dataFolder, terNo + ".txt");
            // OpenOrCreate means asking for a terminal that has no file yet creates an empty one,
            // so the empty-file branch returns d_NULL.
            receiptFile = File.Open(path, FileMode.OpenOrCreate, FileAccess.ReadWrite);
            readReceipt = new StreamReader(receiptFile);
            if (readReceipt == null)
            {
                System.Console.WriteLine("Controller ERROR : File operation : File object is not created");
                return d_OK;
            }
            try
            {
                if (receiptFile.Length > 0)
                {
                    while (true)
                    {
                        string line = readReceipt.ReadLine();
                        if (line == null) { break; }

                        string[] line_split = line.Split(' ');
                        // saveReceiptItem writes lines as quantity, name, price and total
                        // separated by spaces. Because the name may contain spaces, everything
                        // between the first token and the last two is joined back together. For
                        // example, "2 Green Tea 1.5 3" gives the columns 2, Green Tea, 1.5 and 3.
                        // A line with fewer than three tokens makes the Join or the indexing
                        // throw, which ends in the catch.
                        line_split = new string[] { line_split[0], String.Join(" ", line_split, 1, line_split.Length - 3), line_split[line_split.Length - 2], line_split[line_split.Length - 1] };
                        foreach(string a in line_split)
                        {
                            Console.WriteLine(a);
                        }
                        // The four strings become the row's columns, in the order the ListView's
                        // columns are expected to follow.
                        ListViewItem itmLst= new ListViewItem(line_split);
                        receiptItems.Items.Add(itmLst);
                    }
                    System.Console.WriteLine("The end of the stream has been reached.");
                    receiptFile.Close();
                    return d_OK;
                }
                else
                {
                    receiptFile.Close();
                    return d_NULL;
                }
                
            }
            catch
            {
                 receiptFile.Close();
             return d_NOK;
            }
            
        }

        /// <summary>
        /// Appends one line for an item to the open receipt file, in the format readReceiptItems
        /// parses: quantity, name, unit price, and quantity times price. Numbers are written using
        /// the current culture's formatting. It returns d_OK without writing anything when no sale
        /// has opened the writer.
        /// </summary>
        private int saveReceiptItem(Item item)
        {
            if (saveReceipt == null)
            {
                System.Console.WriteLine("Controller ERROR : File operation : File object is not created");
                return d_OK;
            }
            try
            {
                
                saveReceipt.Write(item.Quantity);
                saveReceipt.Write(" ");
                saveReceipt.Write(item.nameOfItem);
                saveReceipt.Write(" ");
                saveReceipt.Write(item.Price);
                saveReceipt.Write(" ");
                // The total is computed here rather than taken from the device; for example, 2
                // units at 1.5 write 3.
                saveReceipt.Write(item.Price*item.Quantity);
                saveReceipt.WriteLine();
                // Flushing puts the line on disk at once, so the file matches what was printed
                // even if the program stops partway through a sale.
                saveReceipt.Flush();
                return d_OK;
            }
            catch
            {
                return d_NOK;
            }

        }
        /// <summary>
        /// Reads both list files from their start into the lists and the JSON fragments. Only
        /// 12-character lines count as terminal serials, while port lines are accepted at any
        /// length. A line equal to one already held is skipped, so each entry is appended to its
        /// fragment once.
        /// </summary>
        private void readDevices()
        {
            string line;
            if (readFile == null)
            {
                Console.WriteLine("Controller ERROR : File operation : File object is not created");
                return;
            }
            else
            {
                while ((line = readFile.ReadLine()) != null)
                {
                    if(line.Length == 12)
                    {
                        // The duplicate check compares with String.CompareTo, which is
                        // culture-sensitive; equal text gives 0.
                        if (!deviceList.Exists(x => x.CompareTo(line) == 0))
                        {
                            deviceList.Add(line);
                            devicesString = devicesString + ", \"" + line + "\"";
                        }
                    }
                }
            }

            if (readport == null)
            {
                Console.WriteLine("Controller ERROR : File operation : File object is not created");
                return;
            }
            else
            {
                while ((line = readport.ReadLine()) != null)
                {

                    if (!portList.Exists(x => x.CompareTo(line) == 0))
                    {
                        portList.Add(line);
                        // Each port entry ends with a comma, so Start_Comm later has to drop the
                        // final character before closing the array.
                        portsString = portsString + " \"" + line + "\",";
                    }

                }
            }

        }

        /// <summary>
        /// Adds a serial to the list if it is absent, writes it to the file and appends it to
        /// devicesString. The file write and the fragment append happen even for a serial already
        /// listed; readDevices skips such repeats on the next load. If the write fails it returns
        /// d_NOK, and the list entry added just before stays in place.
        /// </summary>
        public int writeDevices(string serialNo)
        {
            if(writeFile == null)
            {
                Console.WriteLine("Controller ERROR : File operation : File object is not created");
                return d_NOK;
            }
            else
            {
                try
                {
                    if(!deviceList.Exists(x => x.CompareTo(serialNo) == 0))
                    {
                        deviceList.Add(serialNo);
                    }

                    try
                    {
                        writeFile.WriteLine(serialNo);
                        writeFile.Flush();
                        
                    }catch
                    {
                        return d_NOK;
                    }

                }
                catch
                {
                    return d_NOK;
                }

                devicesString = devicesString + ", \"" + serialNo + "\"";
                return d_OK;

            }

        }

        /// <summary>
        /// Rebuilds devicesString from the fixed leading serial and the current list, so removals
        /// are reflected; removeDevice calls it after each removal. For example, a list [A, B]
        /// yields the fixed serial followed by , "A", "A" would be wrong; the result is the fixed
        /// serial followed by , "A", "B". The catch only covers string concatenation failures.
        /// </summary>
        public int updateDevicesString()
        {

            try
            {
                devicesString = "{  \"terminals\": [ \"AT0000000111\" ";
                foreach (string line in deviceList)
                {
                    devicesString = devicesString + ", \"" + line + "\"";
                }
            }
            catch
            {
                return d_NOK;
            }

            return d_OK;
        }

        /// <summary>
        /// Works like writeDevices but for ports. The list gains the entry only if it is new, but
        /// the file line and the fragment append happen on every call. It returns d_NOK only when
        /// the writer is missing.
        /// </summary>
        public int writePort(String port)
        {
            if (writeport != null)
            {
                if (!portList.Exists(x => x.CompareTo(port) == 0))
                {
                    portList.Add(port);
                }
                writeport.WriteLine(port);

                writeport.Flush();

                // No leading space is added here, unlike readDevices and updatePortsString;
                // whitespace between JSON tokens makes no difference.
                portsString = portsString + "\"" + port + "\",";
                return d_OK;

            }

            return d_NOK;
        }

        /// <summary>
        /// Reports the list size through count on every call. It returns the serial at index, or
        /// null when index is past the end, so callers can loop from 0 until they get null. A
        /// negative index passes the check and ElementAt throws.
        /// </summary>
        public string getDevice(int index,ref int count)
        {
            count = deviceList.Count;
            if (index < count)
            {
                return deviceList.ElementAt(index);
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Removes a serial by position and rebuilds devicesString. The file keeps the entry until
        /// updateFiles rewrites it. A negative index passes the check and RemoveAt throws
        /// ArgumentOutOfRangeException.
        /// </summary>
        public int removeDevice(int index)
        {
            if(index < deviceList.Count)
            {
                deviceList.RemoveAt(index);
                updateDevicesString();
                return d_OK;
            }
        
            return d_NOK;
        }

        /// <summary>
        /// Removes a port by position and rebuilds portsString. The port file keeps the line until
        /// updateFiles rewrites it.
        /// </summary>
        public int removePort(int index)
        {
            if (index < portList.Count)
            {
                portList.RemoveAt(index);
                updatePortsString();
                return d_OK;
            }

            return d_NOK;
        }


        /// <summary>
        /// Rebuilds portsString from the list, with each port followed by a comma. That is the form
        /// Start_Comm expects before it trims the last character.
        /// </summary>
        public int updatePortsString()
        {

            try
            {
                portsString = " , \"ports\": [  ";
                foreach (string line in portList)
                {
                    portsString = portsString + " \"" + line + "\",";
                }
            }
            catch
            {
                return d_NOK;
            }

            return d_OK;
        }
        /// <summary>
        /// Works like getDevice for the port list: count is always set, and an index past the end
        /// returns null.
        /// </summary>
        public string getPort(int index, ref int count)
        {
            count = portList.Count;
            if (index < count)
            {
                return portList.ElementAt(index);
            }
            else
            {
                return null;
            }
        }
 
        /// <summary>
        /// Removes a serial by value. When the serial is absent, FindIndex returns -1 and RemoveAt
        /// throws ArgumentOutOfRangeException, a subclass of ArgumentException, so the catch turns
        /// it into d_NOK. Unlike removeDevice, it leaves devicesString as it was; call
        /// updateDevicesString to rebuild it.
        /// </summary>
        public int deleteDevice(string serialNo)
        {
            try
            {
                deviceList.RemoveAt(deviceList.FindIndex(z => z.CompareTo(serialNo) == 0));
                return d_OK;
            }catch(ArgumentException)
            {
                return d_NOK;
            }

        }

        /// <summary>
        /// Opens the native connection, registers the callbacks, and then registers the stored
        /// terminals and ports. If the first registration returns non-zero, it blocks the calling
        /// thread until the ready callback has fired at least once, then registers again and
        /// ignores the second result. If no ready callback ever arrives, the thread stays in the
        /// loop.
        /// </summary>
        public void Start_Comm()
        {
            string devices;

            // Progress messages are only written to the console.
            ProgressCallback progress = (string from, string str) =>
            {
                Console.WriteLine("Progress from " + from + " str " + str);
            };        

            // Clears waitForReady first so the polling loop can exit, then plays a sound and logs
            // the signal bytes.
            OnReadyCallback onready = (string from, Int32 signalType) =>
            {
                waitForReady = 0;
                Console.WriteLine("AREXTERNAL TEST TOOL :   onReady  \n" + from+ " -- " + signalType);

                OnReadyCallBackSignal onreadymessage = new OnReadyCallBackSignal();
                onreadymessage.INTSIGNAL = signalType;

                // Takes the signal's second-lowest byte. For 0x00010203 it gives "02", which
                // writes the console bell character; any other value plays the system asterisk
                // sound.
                String st11 = String.Format("{0:X2}", (onreadymessage.INTSIGNAL >> 8) & 0xFF);
                if (st11.CompareTo("02") == 0)
                {
                    Console.Write("\a");
                }
                else
                    SystemSounds.Asterisk.Play();

                // Logs the signal's four bytes from highest to lowest, so 0x00010203 prints 00 01
                // 02 03. It also logs terminalId from the overlapping low bytes, which prints 0203
                // on a little-endian machine.
                String st1 = String.Format("{0:X2} {1:X2} {2:X2} {3:X2}", (onreadymessage.INTSIGNAL >> 24) & 0xFF,
                    ((onreadymessage.INTSIGNAL >> 16) & 0xFF),
                    ((onreadymessage.INTSIGNAL >> 8) & 0xFF),
                    ((onreadymessage.INTSIGNAL >> 0) & 0xFF));

                String st2 = String.Format("{0:X4} ", onreadymessage.terminalId);

                Console.WriteLine(st1 + "\n" + st2);
            };


            // Stores the ready delegate in the field before it is handed to native code, so it
            // stays reachable afterwards.
            onreadycallback_f = onready;
            // Drops the trailing comma after the last port, or the trailing space when there are
            // no ports. This changes the stored field itself, not a copy. With one port COM3 the
            // joined text reads { "terminals": [ <fixed serial> ] , "ports": [ "COM3" ] }, with
            // extra spaces in between.
            portsString = portsString.Remove(portsString.Length - 1);
            devices = devicesString + "]" + portsString + "] }";
            Console.WriteLine(devices);
            AR_External_OpenConnection();
            AR_External_SetCallBack(progress, onreadycallback_f);
            var res = AR_External_RegisterDevices(devices);
            // A non-zero result is taken to mean the device was not ready yet. The loop then polls
            // every millisecond on the caller's thread.
            if (res != 0)
            {
                while (waitForReady == 1)
                {
                    Thread.Sleep(1);
                }

                res = AR_External_RegisterDevices(devices);
            }
        }
       

        /// <summary>
        /// Passes the native status through unchanged; saleReceiptStatus compares it with 4.
        /// </summary>
        public int CheckDevices(string deviceserialNo)
        {
            return AR_External_GetDeviceStatus(deviceserialNo);
        }

        /// <summary>
        /// Selects the terminal for all later commands. It also sets the receipt file name, which
        /// is the serial followed by .txt in the data folder.
        /// </summary>
        public void setterminalno(string serialno)
        {
            this.terminalNo = serialno;
        }

        /// <summary>
        /// Prints one sale line. It converts the item to device units, marshals it, and sends
        /// P_RECEIPT_ITEM. An empty reply counts as a timeout and returns d_NOK before any parsing.
        /// On any parse result other than d_NOK, the item is appended to the receipt file and the
        /// method returns d_OK.
        /// </summary>
        public Int32 printReceiptItemMethod(Item itemdata,ref string errorcode)
        {
            AR_EX_PRINT_RECEIPT_ITEM data = new AR_EX_PRINT_RECEIPT_ITEM();
            itemdata.convertNameToByte();
            data.DESCR = itemdata.getDescr();
            data.plu = itemdata.PluId;
            // This cast truncates toward zero, while the price line below rounds. Convert.ToInt32
            // rounds to the nearest integer with ties to even, so a price of 0.125 becomes 12.
            data.qty = (Int32)(itemdata.Quantity * 10000);
            data.section = itemdata.SectionId;
            data.price = Convert.ToInt32(itemdata.Price * 100);

            // StructureToPtr copies the struct into unmanaged memory for the native call to read.
            // The block is freed right after the call, as in every command method.
            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);

            // The reply buffer has room for 10000 characters, the same figure passed as its
            // length; the last argument is the timeout.
            StringBuilder buf = new StringBuilder(10000);
            AR_External_SendCommand(this.terminalNo, P_RECEIPT_ITEM, ptr, buf, 10000, 10000);

            Marshal.FreeHGlobal(ptr);
            if (buf.Length == 0) {
                errorcode = "İşlem zaman aşımına uğradı.\n";
                return d_NOK;
            }
            object res = null;
            // When the device refuses, ParseJsonString leaves the device's text in res, and it
            // becomes errorcode.
            if (ParseJsonString(buf.ToString(), P_RECEIPT_ITEM, 0, ref res) == d_NOK)
            {
                errorcode = (String)res;
                return d_NOK;
            }
            saveReceiptItem(itemdata);
            return d_OK;

        }

        /// <summary>
        /// Sends a payment line for the open receipt. The type selects the UTF-8 label placed in
        /// the 16-byte DESCR; types outside 1 to 6 send it as all zero bytes. On d_OK the device
        /// reports the receipt as closed: errorcode receives the receipt id as text, the receipt
        /// writer is closed, and the terminal's receipt file is emptied. A reply whose receipt
        /// status is not 1 returns -5 without setting errorcode from the reply.
        /// </summary>
        public Int32 paymentItem(Int32 type,double amount,Int32 index,Int32 receiptid,ref string errorcode)
        {
            byte[] bytes = new byte[16];


            if (type == 1)
            {
                Encoding.UTF8.GetBytes("NAKİT").CopyTo(bytes, 0);

            }
            else if (type == 2)
            {
                Encoding.UTF8.GetBytes("ÇEK").CopyTo(bytes, 0);
            }
            else if (type == 3)
            {
                Encoding.UTF8.GetBytes("KREDİ KARTİ").CopyTo(bytes, 0);
            }
            else if (type == 4)
            {
                Encoding.UTF8.GetBytes("KUPON").CopyTo(bytes, 0);
            }
            else if (type == 5)
            {
                Encoding.UTF8.GetBytes("DÖVİZ").CopyTo(bytes, 0);
            }
            else if (type == 6)
            {
                Encoding.UTF8.GetBytes("DÖVİZ TL").CopyTo(bytes, 0);
            }

            AR_EX_PRINT_PAYMENT_ITEM data = new AR_EX_PRINT_PAYMENT_ITEM();
            data.DESCR = bytes;
            // The amount goes over in hundredths, rounded by Convert.ToInt32; for example, 25.5
            // becomes 2550.
            data.amount = Convert.ToInt32(amount * 100);
            data.type = type;
            data.index = index;
            data.uniqueid = receiptid;

            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);

            StringBuilder buf = new StringBuilder(10000);
            AR_External_SendCommand(this.terminalNo, P_PAYMENT_ITEM, ptr, buf, 10000, 10000);
       
            // Here an empty reply only sets the timeout text; the reply is still parsed, and the
            // parse result decides the return value.
            if (buf.Length == 0)
            {
                errorcode = "İşlem zaman aşımına uğradı.\n";
            }
            Marshal.FreeHGlobal(ptr);
            object res = null;
            Int32 x = ParseJsonString(buf.ToString(), P_PAYMENT_ITEM, 0,ref res);
            if(x==d_NOK)
            {
                errorcode = (String)res;
                return x ;
            }
            
            else if(x==d_OK)
            {
                errorcode =(String)res;
                // Close throws when no sale has opened the writer. The empty catch lets the file
                // still be emptied.
                try
                {
                    saveReceipt.Close();
                }catch
                {

                }

                String path = Path.Combine(dataFolder, terminalNo + ".txt");
                // Truncates the file rather than deleting it, so readReceiptItems later finds it
                // empty and returns d_NULL.
                File.WriteAllText(path, String.Empty);


            }

            return x;
        }

        /// <summary>
        /// Converts one reply field to T using ServiceStack's JSON deserializer. An empty field
        /// gives "" for string or 0 for Int32. When deserialization throws, the catch converts
        /// null, which yields null for string and list types but throws InvalidCastException for
        /// value types such as Int32, so that failure reaches the caller's catch. A null keyword
        /// throws in Equals inside the try and takes the same path.
        /// </summary>
        private T parseString<T>(string keyword)
        {
            try
            {
                if (keyword.Equals(""))
                {
                    // The empty case goes through ChangeType because a literal 0 or "" cannot be
                    // returned as T directly. For list types the conversion throws, and the catch
                    // returns null.
                    return (T)Convert.ChangeType(typeof(T) == typeof(string) ? (object)"" : 0, typeof(T));
                }
                return JsonSerializer.DeserializeFromString<T>(keyword);
            }
            catch
            {
                return (T)Convert.ChangeType(null, typeof(T));
            }
        }

        /// <summary>
        /// Decodes a reply, which is a JSON array whose first object holds a "response" text and a
        /// "status". A response of "OK" returns d_OK, with res set to a typed object for query
        /// types or left untouched for command-only types. Any other response text goes into res
        /// and the method returns d_NOK, which is why callers cast res to String after d_NOK. A
        /// missing response returns d_NULL, any exception returns d_UNKNOWN, and a payment reply
        /// can return -5.
        /// </summary>
        private int ParseJsonString(string json,int responseType,int subResponseType,ref object res)
        {
            Console.WriteLine(json);
            // The native side fills the buffer as ANSI text. Re-encoding with the default code
            // page and decoding the bytes as UTF-8 reads the reply's bytes as UTF-8.
            byte[] bytes = Encoding.Default.GetBytes(json);
            json = Encoding.UTF8.GetString(bytes);
            if (json == null)
            {
                return d_NULL;
            }
         
            try
            {
                var obj = JsonSerializer.DeserializeFromString<List<JsonObject>>(json);
                // Only the first object of the array is read. An empty array, or text that does
                // not deserialize into one, throws and ends as d_UNKNOWN.
                String str = parseString<string>(obj[0].Child("response"));
                if (str == null)
                {
                    res = null;
                    return d_NULL;
                }

                Int32 status = parseString<Int32>(obj[0].Child("status"));
                if (str.CompareTo("OK") == 0)
                {
                    switch (responseType)
                    {
                        // Command-only types: an OK reply means success and carries nothing back,
                        // so res keeps the caller's value, which is null in every caller here.
                        case P_RECEIPT_ITEM:
                        case P_RECEIPT_ADJUSTMENT:
                        case P_RECEIPT_VOID:
                        case P_RECEIPT_SUBTOTAL:
                        case P_VOID_ITEM:
                        case P_INFO_RECEIPT:
                        case P_RECEIPT_ITEMS:
                        case P_Z_REPORT:
                        case P_REPORT:
                        case P_EJ_REPORT:
                        case P_FISCAL_MEMORY_REPORT:
                            // NEW
                        case S_ADMIN_PASSWORD:
                        case L_CASHIER:
                        case L_ADMIN:
                        case L_SERVICE:
                        case P_PHARMACY_ITEM:
                        case P_INFO_LINES:
                        case P_BARCODE:
                        case B_BATCH_CLOSE:
                        case P_LCD_TEXT:
                        case O_DRAWER:
                        case F_PRINTER_PAPER:
                        case P_MERCHANT_LOGO:
                            break;
                        case G_VATS_TABLE :
                            {
                                GET_VATS_TABLE data = new GET_VATS_TABLE();
                                data.vatCount = parseString<Int32>(obj[0].Child("vatCount"));
                               
                                // When vatCount is 0 the vats array stays null, so readers must
                                // loop by vatCount rather than by the array's length.
                                if (data.vatCount != 0)
                                {
                                    JsonArrayObjects vatArray = JsonObject.ParseArray(obj[0].Child("Vats"));
                                    // Entries are read by position, so the "Vats" array must hold
                                    // at least vatCount items. Otherwise the indexing throws and
                                    // the whole parse returns d_UNKNOWN.
                                    data.vats = new AR_EX_PROGRAM_VAT_TABLE[data.vatCount];

                                    for (int i=0;i<data.vatCount;i++)
                                    {
                                        
                                        data.vats[i].vatId = parseString<Int32>(vatArray[i].Child("vatid"));
                                        data.vats[i].vatRate = parseString<Int32>(vatArray[i].Child("vatRate"));
                                    }

                                }

                                res = data;

                            }
                            break;
                        case G_SECTIONS_TABLE:
                            {
                                GET_SECTIONS_TABLE data = new GET_SECTIONS_TABLE();
                                data.sectionCount = parseString<Int32>(obj[0].Child("sectionCount"));

                                if (data.sectionCount != 0)
                                {
                                    JsonArrayObjects sectionArray = JsonObject.ParseArray(obj[0].Child("Sections"));
                                    data.sections = new AR_EX_PROGRAM_SECTION_TABLE[data.sectionCount];

                                    for (int i = 0; i < data.sectionCount; i++)
                                    {

                                        data.sections[i].sectionId = parseString<Int32>(sectionArray[i].Child("sectionId"));
                                        data.sections[i].DESCR = new byte[16];
                                        // The GetBytes result replaces the 16-byte array, so DESCR
                                        // ends up with the name's own UTF-8 length. These result
                                        // objects are only decoded with GetString and never
                                        // marshaled, so the length does not need to match.
                                        data.sections[i].DESCR = Encoding.UTF8.GetBytes(parseString<String>(sectionArray[i].Child("descr")));
                                        data.sections[i].price = parseString<Int32>(sectionArray[i].Child("price"));
                                        data.sections[i].vatId = parseString<Int32>(sectionArray[i].Child("vatid"));
                                        data.sections[i].limit = parseString<Int32>(sectionArray[i].Child("limit"));

                                    }

                                }

                                res = data;
                            }

                            break;
                        case S_RECEIPT_DETAILS :
                            {
                                SALE_RECEIPT_DETAILS_DATA data = new SALE_RECEIPT_DETAILS_DATA();
                                data.date = parseString<Int32>(obj[0].Child("date"));
                                data.time = parseString<Int32>(obj[0].Child("time"));
                                data.receiptNo = parseString<Int32>(obj[0].Child("receiptNo"));
                                data.zNo = parseString<Int32>(obj[0].Child("zNo"));
                                data.totalVat = parseString<Int32>(obj[0].Child("totalVat"));
                                data.netTotal = parseString<Int32>(obj[0].Child("netTotal"));
                                data.paymentCash = parseString<Int32>(obj[0].Child("paymentCash"));
                                data.paymentCCard = parseString<Int32>(obj[0].Child("paymentCCard"));
                                data.paymentCredit = parseString<Int32>(obj[0].Child("paymentCredit"));
                                data.paymentCurrency = parseString<Int32>(obj[0].Child("paymentCurrency"));
                                data.itemcount = parseString<Int32>(obj[0].Child("itemCount"));
                                // A blockCount of 1 means all items fit in this reply. Any other
                                // value records the block count and the current block, which the
                                // formatting overload prints as current / total.
                                if (parseString<Int32>(obj[0].Child("blockCount")) != 1)
                                {
                                    data.blockCount = parseString<Int32>(obj[0].Child("blockCount"));
                                    data.currentBlock = parseString<Int32>(obj[0].Child("currentBlock"));
                                }
                                else
                                {
                                    data.blockCount = 1;
                                }
                                if (data.itemcount != 0)
                                {
                                    // Items come from the "Items" array. Each item's discount and
                                    // surcharge are read into parallel arrays of the same length
                                    // as items.
                                    JsonArrayObjects itemArray = JsonObject.ParseArray(obj[0].Child("Items"));
                                    data.items = new AR_EX_PRINT_RECEIPT_ITEM[data.itemcount];
                                    data.discount = new Int32[data.itemcount];
                                    data.surcharge = new Int32[data.itemcount];

                                    for (int i = 0; i < data.itemcount; i++)
                                    {
                                        data.items[i].DESCR = new byte[24];
                                        data.items[i].DESCR = Encoding.UTF8.GetBytes(parseString<String>(itemArray[i].Child("descr")));
                                        data.items[i].qty = parseString<Int32>(itemArray[i].Child("qty"));
                                        data.items[i].price = parseString<Int32>(itemArray[i].Child("price"));
                                        data.items[i].section = parseString<Int32>(itemArray[i].Child("section"));
                                        data.items[i].plu = parseString<Int32>(itemArray[i].Child("plu"));
                                        data.discount[i] = parseString<Int32>(itemArray[i].Child("discount"));
                                        data.surcharge[i] = parseString<Int32>(itemArray[i].Child("surcharge"));

                                    }
                                }

                                data.paymentItemCount = parseString<Int32>(obj[0].Child("paymentItemCount"));
                                if (data.paymentItemCount != 0)
                                {
                                    data.type = new Int32[data.paymentItemCount];
                                    data.operatorId = new Int32[data.paymentItemCount];
                                    data.amount = new Int32[data.paymentItemCount];
                                    data.descr = new String[data.paymentItemCount];
                                    // Payment detail entries fill four parallel arrays, all
                                    // indexed the same way, for paymentItemCount entries.
                                    JsonArrayObjects paymentArray = JsonObject.ParseArray(obj[0].Child("paymentDetail"));

                                    for (int i = 0; i < data.paymentItemCount; i++)
                                    {
                                        data.type[i] = parseString<Int32>(paymentArray[i].Child("type"));
                                        data.operatorId[i] = parseString<Int32>(paymentArray[i].Child("operatorId"));
                                        data.amount[i] = parseString<Int32>(paymentArray[i].Child("amount"));
                                        data.descr[i] = parseString<String>(paymentArray[i].Child("descr"));
                                    }
                                }

                                res = data;
                            }
                            break;
                        case P_PAYMENT_ITEM:
                            {
                                // These keys contain spaces ("receipt status", "receipt id") and
                                // must match the reply exactly. Status 1 returns d_OK with the id
                                // as text in res; any other status returns -5 and leaves res as it
                                // was.
                                Int32 receiptStatus = parseString<Int32>(obj[0].Child("receipt status"));
                                Int32 receiptId = parseString<Int32>(obj[0].Child("receipt id"));
                                if (receiptStatus == 1) {
                                    res = receiptId.ToString();
                                    return d_OK;
                                }
                                else
                                {
                                    return -5;
                                }
                            }
                        case G_SOFTWARE_VERSION:
                            {
                                SOFTWARE_VERSION data = new SOFTWARE_VERSION();
                                data.version = parseString<String>(obj[0].Child("version"));
                                data.descr = parseString<String>(obj[0].Child("descr"));
                                res = data;
                            }
                            break;
                        // The three counters are copied unscaled. saleReceiptStatus passes them on
                        // through its ref parameters.
                        case SALE_RECEIPT_STATUS:
                            {
                                SALE_RECEIPT_STATUS_DATA data = new SALE_RECEIPT_STATUS_DATA();
                                data.receiptStatus = parseString<Int32>(obj[0].Child("receipt status"));
                                data.itemCount = parseString<Int32>(obj[0].Child("itemCount"));
                                data.totalLoan = parseString<Int32>(obj[0].Child("totalLoan"));
                                res = data;
                            }
                            break;
                        case BEGIN_SALE_RECEIPT:
                            {
                                BEGIN_SALE_RECEIPT_DATA data = new BEGIN_SALE_RECEIPT_DATA();
                                data.receiptid = parseString<Int32>(obj[0].Child("receipt id"));
                                res = data;
                            }
                            break;
                        // The single-entry VAT case reads the key "vatId", while the counted list
                        // reads "vatid". Each must match the spelling in its own reply.
                        case G_VAT_TABLE:
                            {
                                AR_EX_PROGRAM_VAT_TABLE data = new AR_EX_PROGRAM_VAT_TABLE();
                                data.vatId = parseString<Int32>(obj[0].Child("vatId"));
                                data.vatRate = parseString<Int32>(obj[0].Child("vatRate"));
                                res = data;
                            }
                            break;
                        case G_SECTION_TABLE:
                            {
                                AR_EX_PROGRAM_SECTION_TABLE data = new AR_EX_PROGRAM_SECTION_TABLE();
                                data.sectionId = parseString<Int32>(obj[0].Child("sectionId"));
                                data.DESCR = Encoding.UTF8.GetBytes(parseString<string>(obj[0].Child("descr")));
                                data.price = parseString<Int32>(obj[0].Child("price"));
                                data.vatId = parseString<Int32>(obj[0].Child("vatId"));
                                data.limit = parseString<Int32>(obj[0].Child("limit"));
                                res = data;
                            }
                            break;
                        case G_PLU_TABLE:
                            {
                                AR_EX_PROGRAM_PLU_TABLE data = new AR_EX_PROGRAM_PLU_TABLE();
                                data.pluId = parseString<Int32>(obj[0].Child("pluId"));
                                data.DESCR = Encoding.UTF8.GetBytes(parseString<String>(obj[0].Child("descr")));
                                data.price = parseString<Int32>(obj[0].Child("price"));
                                data.sectionId = parseString<Int32>(obj[0].Child("sectionId"));
                                data.BARCODE = Encoding.UTF8.GetBytes(parseString<String>(obj[0].Child("barcode")));
                                res = data;
                            }
                            break;
                        case G_HEADER_TABLE:
                            {
                                AR_EX_PROGRAM_HEADER_TABLE data = new AR_EX_PROGRAM_HEADER_TABLE();
                                data.lineNo = parseString<Int32>(obj[0].Child("lineNo"));
                                data.DESCR = Encoding.UTF8.GetBytes(parseString<String>(obj[0].Child("descr")));
                                data.style = parseString<Int32>(obj[0].Child("style"));
                                res = data;
                            }
                            break;
                        case G_ADJUSTMENT:
                            {
                                AR_EX_PROGRAM_ADJUSTMENT data = new AR_EX_PROGRAM_ADJUSTMENT();
                                data.DESCR = Encoding.UTF8.GetBytes(parseString<String>(obj[0].Child("descr")));
                                data.type = parseString<Int32>(obj[0].Child("type"));
                                data.value = parseString<Int32>(obj[0].Child("value"));
                                res = data;
                            }
                            break;
                        case G_CURRENCY:
                            {
                                AR_EX_PROGRAM_CURRENCY_TABLE data = new AR_EX_PROGRAM_CURRENCY_TABLE();
                                data.currencyId = parseString<Int32>(obj[0].Child("currencyId"));
                                data.DESCR = Encoding.UTF8.GetBytes(parseString<String>(obj[0].Child("descr")));
                                data.rate = parseString<Int32>(obj[0].Child("rate"));
                                res = data;
                            }
                            break;
                        case G_RECEIPT_LIMIT:
                            {
                                AR_EX_PROGRAM_RECEIPT_LIMIT data = new AR_EX_PROGRAM_RECEIPT_LIMIT();
                                data.limit = parseString<Int32>(obj[0].Child("limit"));
                                res = data;
                            }
                            break;
                        case G_SETTINGS_CASHIER:
                            {
                                AR_EX_SETTINGS_CASHIER data = new AR_EX_SETTINGS_CASHIER();
                                data.cashierId = parseString<Int32>(obj[0].Child("cashierId"));
                                data.DESCR = Encoding.UTF8.GetBytes(parseString<String>(obj[0].Child("descr")));
                                // Password bytes are taken as ASCII, so non-ASCII characters come
                                // back as '?'.
                                data.password = Encoding.ASCII.GetBytes(parseString<String>(obj[0].Child("password")));
                                data.status = parseString<Int32>(obj[0].Child("isactive"));
                                res = data;
                            }
                            break;
                        case G_SETTINGS_DATETIME:
                            {
                                AR_EX_SETTINGS_DATETIME data = new AR_EX_SETTINGS_DATETIME();
                                data.date = parseString<Int32>(obj[0].Child("date"));
                                data.time = parseString<Int32>(obj[0].Child("time"));
                                res = data;
                            }
                            break;
                        case G_FISCAL_DATA:
                            {
                                // Dispatches on the sub-type the caller also sent in
                                // AR_EX_GET_FISCAL_DATA.index. An unknown sub-type leaves res null
                                // while the method still returns d_OK.
                                switch (subResponseType)
                                {
                                    case O_CURRENT_DAILY_DATA:
                                    case O_OLD_DAILY_DATA:
                                        {
                                            CURRENT_DAILY_DATA fiscaldata = new CURRENT_DAILY_DATA();
                                            fiscaldata.index = parseString<Int32>(obj[0].Child("index"));
                                            fiscaldata.date = parseString<Int32>(obj[0].Child("date"));
                                            fiscaldata.time = parseString<Int32>(obj[0].Child("time"));
                                            // Fiscal keys are lower-case phrases with spaces,
                                            // matched exactly as written here, including the
                                            // spelling of the invoice keys. Keep them as they are,
                                            // or the affected fields read as missing.
                                            fiscaldata.receipt_no = parseString<Int32>(obj[0].Child("receipt no"));
                                            fiscaldata.z_no = parseString<Int32>(obj[0].Child("z no"));
                                            fiscaldata.ej_no = parseString<Int32>(obj[0].Child("ej no"));
                                            fiscaldata.surcharge_quantity = parseString<Int32>(obj[0].Child("surcharge qty"));
                                            fiscaldata.discount_quantity = parseString<Int32>(obj[0].Child("discount qty"));
                                            fiscaldata.itemcancel_quantity = parseString<Int32>(obj[0].Child("item cancel qty"));
                                            fiscaldata.fiscal_receipt_num = parseString<Int32>(obj[0].Child("fiscal receipt num"));
                                            fiscaldata.nonfiscal_receipt_num = parseString<Int32>(obj[0].Child("nonfiscal receipt num"));
                                            fiscaldata.sale_receipt_num = parseString<Int32>(obj[0].Child("sale Receipt num"));
                                            fiscaldata.void_receipt_num = parseString<Int32>(obj[0].Child("void receipt num"));
                                            fiscaldata.invoice_receipt_num = parseString<Int32>(obj[0].Child("invioce receipt num"));
                                            fiscaldata.food_receipt_num = parseString<Int32>(obj[0].Child("food receipt num"));
                                            fiscaldata.parking_receipt_num = parseString<Int32>(obj[0].Child("parking receipt num"));


                                        
                                            // Each list is copied into a fixed array of 12 slots.
                                            // A shorter list leaves the remaining slots at 0 or
                                            // null, and a longer one throws, so the parse returns
                                            // d_UNKNOWN. A missing or empty list field makes
                                            // parseString return null, and reading Count then
                                            // throws with the same result.
                                            var section_amount = parseString<List<Int32>>(obj[0].Child("section amount"));
                                            fiscaldata.section_amount = new Int32[12];
                                            for (var i = 0; i < section_amount.Count; i++)
                                            {
                                                fiscaldata.section_amount[i] = section_amount.ElementAt(i);
                                            }

                                            var section_name = parseString<List<String>>(obj[0].Child("section name"));
                                            fiscaldata.section_name = new String[12];
                                            for (var i = 0; i < section_name.Count; i++)
                                            {
                                                fiscaldata.section_name[i] = section_name.ElementAt(i);
                                            }

                                            var section_quantity = parseString<List<Int32>>(obj[0].Child("section qty"));
                                            fiscaldata.section_quantity = new Int32[12];
                                            for (var i = 0; i < section_quantity.Count; i++)
                                            {
                                                fiscaldata.section_quantity[i] = section_quantity.ElementAt(i);
                                            }

                                            fiscaldata.surcharge_total = parseString<Int32>(obj[0].Child("surcharge total"));
                                            fiscaldata.discount_total = parseString<Int32>(obj[0].Child("discount total"));
                                            fiscaldata.cash_total = parseString<Int32>(obj[0].Child("cash total"));
                                            fiscaldata.credit_total = parseString<Int32>(obj[0].Child("credit total"));
                                            fiscaldata.creditcard_total = parseString<Int32>(obj[0].Child("credit card total"));

                                            // Currency lists use six slots and behave the same way
                                            // for shorter and longer lists.
                                            var currency_total = parseString<List<Int32>>(obj[0].Child("currency total"));
                                            fiscaldata.currency_total = new Int32[6];
                                            for (var i = 0; i < currency_total.Count; i++)
                                            {
                                                fiscaldata.currency_total[i] = currency_total.ElementAt(i);
                                            }

                                            var currency_name = parseString<List<String>>(obj[0].Child("currency name"));
                                            fiscaldata.currency_name = new String[6];
                                            for (var i = 0; i < currency_name.Count; i++)
                                            {
                                                fiscaldata.currency_name[i] = currency_name.ElementAt(i);
                                            }

                                            var currency_totalinlocal = parseString<List<Int32>>(obj[0].Child("currency total in local"));
                                            fiscaldata.currency_totalinlocal = new Int32[6];
                                            for (var i = 0; i < currency_totalinlocal.Count; i++)
                                            {
                                                fiscaldata.currency_totalinlocal[i] = currency_totalinlocal.ElementAt(i);
                                            }
                                            Console.WriteLine("void");
                                            fiscaldata.void_receipt_total = parseString<Int32>(obj[0].Child("void receipt total"));
                                            fiscaldata.itemcancel_total = parseString<Int32>(obj[0].Child("item cancel total"));
                                            fiscaldata.invoice_receipt_total = parseString<Int32>(obj[0].Child("invioce receipt total"));
                                            fiscaldata.food_receipt_total = parseString<Int32>(obj[0].Child("food receipt total"));
                                            // VAT lists use eight slots and behave the same way
                                            // for shorter and longer lists.
                                            var vat_total = parseString<List<Int32>>(obj[0].Child("vat total"));
                                            fiscaldata.vat_total = new Int32[8];
                                            for (var i = 0; i < vat_total.Count; i++)
                                            {
                                                fiscaldata.vat_total[i] = vat_total.ElementAt(i);
                                            }

                                            var vat_rate = parseString<List<Int32>>(obj[0].Child("vat rate"));
                                            fiscaldata.vat_rate = new Int32[8];
                                            for (var i = 0; i < vat_rate.Count; i++)
                                            {
                                                fiscaldata.vat_rate[i] = vat_rate.ElementAt(i);
                                            }

                                            var vat_totalvat = parseString<List<Int32>>(obj[0].Child("vat total vat"));
                                            fiscaldata.vat_totalvat = new Int32[8];
                                            for (var i = 0; i < vat_totalvat.Count; i++)
                                            {
                                                fiscaldata.vat_totalvat[i] = vat_totalvat.ElementAt(i);
                                            }


                                            fiscaldata.z_total = parseString<Int32>(obj[0].Child("z total"));
                                            fiscaldata.z_totalvat = parseString<Int32>(obj[0].Child("z total vat"));
                                            fiscaldata.cumulative_total = parseString<Int32>(obj[0].Child("cumulative total"));
                                            fiscaldata.cumulative_vat = parseString<Int32>(obj[0].Child("cumulative vat"));
                                            fiscaldata.cash_num = parseString<Int32>(obj[0].Child("cash num"));
                                            fiscaldata.credit_num = parseString<Int32>(obj[0].Child("credit num"));
                                            fiscaldata.creditcard_num = parseString<Int32>(obj[0].Child("credit card num"));
                                            fiscaldata.pharmacy_num = parseString<Int32>(obj[0].Child("pharmacy num"));
                                            fiscaldata.advance_num = parseString<Int32>(obj[0].Child("advance num"));
                                            fiscaldata.tahsilat_num = parseString<Int32>(obj[0].Child("tahsilat num"));
                                            fiscaldata.pharmacy_total = parseString<Int32>(obj[0].Child("pharmacy total"));
                                            fiscaldata.advance_total = parseString<Int32>(obj[0].Child("advance total"));
                                            fiscaldata.tahsilat_total = parseString<Int32>(obj[0].Child("tahsilat total"));

                                            res = fiscaldata;

                                        }
                                        break;
                                    // Current receipt number. getCurrentReceiptNo sends this
                                    // sub-type, but it does not parse the reply.
                                    case O_CURRENT_RECEIPT_NO:
                                        {
                                            CURRENT_RECEIPT_NUMBER_DATA currentreceiptno = new CURRENT_RECEIPT_NUMBER_DATA();
                                            currentreceiptno.index = parseString<Int32>(obj[0].Child("index"));
                                            currentreceiptno.value = parseString<Int32>(obj[0].Child("value"));
                                            res = currentreceiptno;
                                        }
                                        break;
                                    case O_CURRENT_Z_INDEX:
                                        {
                                            CURRENT_Z_INDEX_DATA currentzno = new CURRENT_Z_INDEX_DATA();
                                            currentzno.index = parseString<Int32>(obj[0].Child("index"));
                                            currentzno.value = parseString<Int32>(obj[0].Child("value"));
                                            res = currentzno;
                                        }
                                        break;
                                    case O_EJ_DETAILS:
                                        {
                                            EJ_DETAILS_DATA ejdetails = new EJ_DETAILS_DATA();
                                            ejdetails.index = parseString<Int32>(obj[0].Child("index"));
                                            ejdetails.first_z_z_no = parseString<Int32>(obj[0].Child("firstZ z no"));
                                            ejdetails.first_z_receipt_no = parseString<Int32>(obj[0].Child("firstZ receipt no"));
                                            ejdetails.first_z_date = parseString<Int32>(obj[0].Child("firstZ date"));
                                            ejdetails.first_z_time = parseString<Int32>(obj[0].Child("firstZ time"));
                                            ejdetails.last_z_z_no = parseString<Int32>(obj[0].Child("lastZ z no"));
                                            ejdetails.last_z_receipt_no = parseString<Int32>(obj[0].Child("lastZ receipt no"));
                                            ejdetails.last_z_date = parseString<Int32>(obj[0].Child("lastZ date"));
                                            ejdetails.last_z_time = parseString<Int32>(obj[0].Child("lastZ time"));
                                            ejdetails.first_sale_z_no = parseString<Int32>(obj[0].Child("firstSale z no"));
                                            ejdetails.first_sale_receipt_no = parseString<Int32>(obj[0].Child("firstSale receipt no"));
                                            ejdetails.first_sale_date = parseString<Int32>(obj[0].Child("firstSale date"));
                                            ejdetails.first_sale_time = parseString<Int32>(obj[0].Child("firstSale time"));
                                            ejdetails.last_sale_z_no = parseString<Int32>(obj[0].Child("lastSale z no"));
                                            ejdetails.last_sale_receipt_no = parseString<Int32>(obj[0].Child("lastSale receipt no"));
                                            ejdetails.last_sale_date = parseString<Int32>(obj[0].Child("lastSale date"));
                                            ejdetails.last_sale_time = parseString<Int32>(obj[0].Child("lastSale time"));

                                            res = ejdetails;      
                                        }
                                        break;
                                    case O_EJ_LINE:
                                        {
                                            EJ_LINE_DATA ejline = new EJ_LINE_DATA();
                                            ejline.index = parseString<Int32>(obj[0].Child("index"));
                                            ejline.line_no = parseString<Int32>(obj[0].Child("line no"));
                                            ejline.style = parseString<Int32>(obj[0].Child("style"));
                                            ejline.line_String = parseString<String>(obj[0].Child("line string"));

                                            res = ejline;
                                        }
                                        break;
                                    case O_EJ_QUERY:
                                        {
                                            EJ_QUERY_DATA ejquery = new EJ_QUERY_DATA();
                                            ejquery.index = parseString<Int32>(obj[0].Child("index"));
                                            ejquery.begin_line_no = parseString<Int32>(obj[0].Child("begin line no"));
                                            ejquery.end_line_no = parseString<Int32>(obj[0].Child("end line no"));

                                            res = ejquery;
                                        }
                                        break;
                                    case O_OLD_DAILY_RESULT:
                                        {
                                            OLD_DAILY_RESULT_DATA oldresult = new OLD_DAILY_RESULT_DATA();
                                            oldresult.index = parseString<Int32>(obj[0].Child("index"));
                                            oldresult.z_index = parseString<Int32>(obj[0].Child("z index"));
                                            oldresult.ej_no = parseString<Int32>(obj[0].Child("ej no"));
                                            oldresult.date = parseString<Int32>(obj[0].Child("date"));
                                            oldresult.time = parseString<Int32>(obj[0].Child("time"));
                                            oldresult.z_total = parseString<Int32>(obj[0].Child("z total"));
                                            oldresult.z_total_vat = parseString<Int32>(obj[0].Child("z total vat"));
                                            oldresult.cumulative_total = parseString<Int32>(obj[0].Child("cumulative total"));
                                            oldresult.cumulative_vat = parseString<Int32>(obj[0].Child("cumulative vat"));

                                            res = oldresult;
                                        }
                                        break;
                                    case O_PLU_SALE_RECORD:
                                        {
                                            PLU_SALE_RECORD salerecord = new PLU_SALE_RECORD();
                                            salerecord.index = parseString<Int32>(obj[0].Child("index"));
                                            salerecord.pluNo = parseString<Int32>(obj[0].Child("pluNo"));
                                            salerecord.quantity = parseString<Int32>(obj[0].Child("qty"));
                                            salerecord.amount = parseString<Int32>(obj[0].Child("amount"));

                                            res = salerecord;
                                        }
                                        break;
                                    case O_ACTIVE_CASHIER:
                                        {
                                            ACTIVE_CASHIER activecashier = new ACTIVE_CASHIER();
                                            activecashier.index = parseString<Int32>(obj[0].Child("index"));
                                            activecashier.value = parseString<Int32>(obj[0].Child("value"));

                                            res = activecashier;
                                        }
                                        break;
                                    default:
                                        break;
                                }
                            }
                            break;

                        default:
                            break;
                    }
                }
                else
                {
                    // For a non-OK reply, the response text itself becomes the error message
                    // returned through res.
                    res = str;
                    return d_NOK;
                }
            }catch
            {
                return d_UNKNOWN;
            }
            return d_OK;
        }
        
        

        /// <summary>
        /// Reads the reply's "status" field as text. It maps "OK" to d_OK, any other text to d_NOK,
        /// a parse exception to d_UNKNOWN, and a missing status (null) to the final d_NOK. response
        /// receives the status text whenever it could be read.
        /// </summary>
        private Int32 isOperationAllowed(string json,ref string response)
        {
            try
            {
                var obj = JsonSerializer.DeserializeFromString<List<JsonObject>>(json);
                if (json == null)
                {
                    return d_NULL;
                }
                string str;
                try
                {
                    str = parseString<string>(obj[0].Child("status"));
                    response = str;
                }
                catch
                {
                    return d_UNKNOWN;
                }
                
                if (str != null)
                {
                    if (str.CompareTo("OK") == 0)
                    {
                        return d_OK;
                    }
                    else
                    {
                        return d_NOK;
                    }
                }

            }
            catch
            {
                return d_UNKNOWN;
            }
            return d_NOK;
        }

        /// <summary>
        /// Cancels the open receipt. The reply is parsed under P_RECEIPT_ITEM, which is in the same
        /// command-only group as P_RECEIPT_VOID, so only the OK check matters. Unless the result is
        /// d_NOK, it closes the receipt writer and empties the terminal's receipt file, as a
        /// successful payment does.
        /// </summary>
        public Int32 printReceiptVoidMethod(ref string errorcode)
        {
            StringBuilder buf = new StringBuilder(10000);
            AR_External_SendCommand(this.terminalNo, P_RECEIPT_VOID, IntPtr.Zero, buf, 10000, 10000);

            if (buf.Length == 0)
            {
                errorcode = "İşlem zaman aşımına uğradı.\n";
            }
            object receipt = null;
            Int32 x = ParseJsonString(buf.ToString(), P_RECEIPT_ITEM, 0,ref receipt);    
            if(x==d_NOK)
            {
                errorcode = (String)receipt;
                return d_NOK;
            }
            
            try
            {
                saveReceipt.Close();
            }
            catch
            {

            }

            String path = Path.Combine(dataFolder, terminalNo + ".txt");
            File.WriteAllText(path, String.Empty);
            
            return x;
        }

        /// <summary>
        /// Requests a subtotal, with operation fixed at 1. The parse result is passed through, and
        /// on d_NOK errorcode holds the device's text.
        /// </summary>
        public Int32 receiptSubtotalMethod(ref string errorcode)
        {
            AR_EX_PRINT_RECEIPT_SUBTOTAL data = new AR_EX_PRINT_RECEIPT_SUBTOTAL();
            data.operation = 1;
            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);
            StringBuilder buf = new StringBuilder(10000);
            AR_External_SendCommand(this.terminalNo, P_RECEIPT_SUBTOTAL, ptr, buf, 10000, 10000);
            if (buf.Length == 0)
            {
                errorcode = "İşlem zaman aşımına uğradı.\n";
            }
            Marshal.FreeHGlobal(ptr);
            object res = null;
            Int32 j = ParseJsonString(buf.ToString(), P_RECEIPT_SUBTOTAL, 0,ref res);
            if (j == d_NOK)
            {
                errorcode = (String)res;
                return d_NOK;
            }

            return j;
        }

        /// <summary>
        /// name must fit in 24 UTF-8 bytes, or CopyTo throws before anything is sent. qty, price
        /// and section are sent as given, with no scaling, unlike printReceiptItemMethod.
        /// </summary>
        public Int32 printVoidItemMethod(string name, Int32 qty, Int32 price, Int32 section,ref string errorcode)
        {
            AR_EX_VOID_ITEM data = new AR_EX_VOID_ITEM();
            data.DESCR = new byte[24];
            Encoding.UTF8.GetBytes(name).CopyTo(data.DESCR, 0);
            data.qty = qty;
            data.price = price;
            data.section = section;
            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);
            StringBuilder buf = new StringBuilder(10000);
            AR_External_SendCommand(this.terminalNo, P_VOID_ITEM, ptr, buf, 10000, 10000);
            if (buf.Length == 0)
            {
                errorcode = "İşlem zaman aşımına uğradı.\n";
            }
            Marshal.FreeHGlobal(ptr);
            object receipt = null;
            Int32 x= ParseJsonString(buf.ToString(), P_VOID_ITEM, 0,ref receipt);     
            if (x == d_NOK)
            {
                errorcode = (String)receipt;
                return d_NOK;
            }

            return x;
        }

        /// <summary>
        /// Writes one section entry. amount and limit are sent as given, without scaling. Any
        /// result other than d_OK, including d_UNKNOWN, returns d_NOK with errorcode taken from
        /// res, which is null unless the device replied with a non-OK text.
        /// </summary>
        public Int32 programSection(Int32 sId, Int32 amount, string name, Int32 vat, Int32 limit,ref string errorcode)
        {
            AR_EX_PROGRAM_SECTION_TABLE data = new AR_EX_PROGRAM_SECTION_TABLE();
            data.DESCR = new byte[16];

            // Buffer.BlockCopy counts bytes, so a name longer than 16 characters throws here,
            // before any send.
            System.Buffer.BlockCopy(name.ToCharArray(), 0, data.DESCR, 0, name.Length);
            Encoding.UTF8.GetBytes(name).CopyTo(data.DESCR, 0);
            data.limit = limit;
            data.price = amount;
            data.sectionId = sId;
            data.vatId = vat;

            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);

            StringBuilder buf = new StringBuilder(10000);
            AR_External_SendCommand(this.terminalNo, P_SECTION_TABLE, ptr, buf, 10000, 10000);

            if (buf.Length == 0) {
                errorcode = "İşlem zaman aşımına uğradı.\n";
            }
            Marshal.FreeHGlobal(ptr);
            object receipt = null;
            Int32 x= ParseJsonString(buf.ToString(), P_SECTION_TABLE, 0,ref receipt );     
            if(x!=d_OK)
            {
                errorcode=(String)receipt;
                return d_NOK;
            }
            return x;

        }
        /// <summary>
        /// Builds a PLU entry from an Item. The description and barcode bytes come from the item's
        /// own conversion methods, the price is scaled by 100 with truncation, and the section, PLU
        /// id and unit are copied as they are.
        /// </summary>
        public Int32 programPLUTable(Item plutable,ref string errorcode)
        {
            AR_EX_PROGRAM_PLU_TABLE data = new AR_EX_PROGRAM_PLU_TABLE();
            data.sectionId = plutable.SectionId;
            plutable.convertNameToByte();
            data.DESCR = plutable.getDescr();
            data.price = (Int32)(plutable.Price * 100);
            data.pluId = plutable.PluId;
            data.unit = plutable.Unit;
            plutable.convertbarcodetoByte();
            data.BARCODE = plutable.getBarcode();

            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);

            StringBuilder buf = new StringBuilder(10000);
            AR_External_SendCommand(this.terminalNo, P_PLU_TABLE, ptr, buf, 10000, 10000);

            if (buf.Length == 0) {
                errorcode = "İşlem zaman aşımına uğradı.\n";
            }
            Marshal.FreeHGlobal(ptr);
            object receipt = null;
            Int32 x= ParseJsonString(buf.ToString(), P_PLU_TABLE, 0,ref receipt );     
            if(x==d_NOK)
            {
                errorcode=(String)receipt;
                return d_NOK;
            }
            return x;
        }
        /// <summary>
        /// header must fit in 32 UTF-8 bytes, or CopyTo throws before sending. lineno and style are
        /// passed through unchanged.
        /// </summary>
        public Int32 programHeaderMethod(Int32 lineno,string header, Int32 style,ref string errorcode)
        {
            AR_EX_PROGRAM_HEADER_TABLE data = new AR_EX_PROGRAM_HEADER_TABLE();
            data.DESCR = new byte[32];
            data.style = style;
            data.lineNo = lineno;
            Encoding.UTF8.GetBytes(header).CopyTo(data.DESCR, 0);
            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);

            StringBuilder buf = new StringBuilder(10000);
            AR_External_SendCommand(this.terminalNo, P_HEADER_TABLE, ptr, buf, 10000, 10000);

            if (buf.Length == 0) {
                errorcode = "İşlem zaman aşımına uğradı.\n";
            }
            Marshal.FreeHGlobal(ptr);
            object receipt = null;
            Int32 x= ParseJsonString(buf.ToString(), P_HEADER_TABLE, 0,ref receipt );     
            if(x ==d_NOK)
            {
                errorcode=(String)receipt;
                return d_NOK;
            }
            return x;
        }
        /// <summary>
        /// value is sent as given, and getAdjustmentTable reads it back divided by 100. descr must
        /// fit in 16 UTF-8 bytes.
        /// </summary>
        public Int32 programAdjustmentMethod(Int32 type, string descr, Int32 value,ref string errorcode)
        {
            AR_EX_PROGRAM_ADJUSTMENT data = new AR_EX_PROGRAM_ADJUSTMENT();
            data.DESCR = new byte[16];
            data.type = type;
            data.value = value;
            Encoding.UTF8.GetBytes(descr).CopyTo(data.DESCR, 0);
            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);

            StringBuilder buf = new StringBuilder(10000);
            AR_External_SendCommand(this.terminalNo, P_ADJUSTMENT, ptr, buf, 10000, 10000);

            if (buf.Length == 0)
            {
                errorcode = "İşlem zaman aşımına uğradı.\n";
            }
            Marshal.FreeHGlobal(ptr);
            object receipt = null;
            Int32 x= ParseJsonString(buf.ToString(), P_ADJUSTMENT, 0,ref receipt );            
            if(x==d_NOK)
            {
                errorcode=(String)receipt;
                return d_NOK;
            }

            return x;
        }
        /// <summary>
        /// rate is sent as given, and getCurrencyTable reads it back divided by 10000. descr must
        /// fit in 16 UTF-8 bytes.
        /// </summary>
        public Int32 programCurrencyMethod(Int32 id ,string descr,Int32 rate,ref string errorcode)
        {
            AR_EX_PROGRAM_CURRENCY_TABLE data = new AR_EX_PROGRAM_CURRENCY_TABLE();
            data.DESCR = new byte[16];

            data.currencyId = id;
            data.rate = rate;
            Encoding.UTF8.GetBytes(descr).CopyTo(data.DESCR, 0);

            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);

            StringBuilder buf = new StringBuilder(10000);
            AR_External_SendCommand(this.terminalNo, P_CURRENCY_TABLE, ptr, buf, 10000, 10000);

            if (buf.Length == 0)
            {
                errorcode = "İşlem zaman aşımına uğradı.\n";
            }
            Marshal.FreeHGlobal(ptr);
            object receipt = null;
            Int32 x= ParseJsonString(buf.ToString(), P_CURRENCY_TABLE, 0,ref receipt );     
            if(x==d_NOK)
            {
                errorcode=(String)receipt;
                return d_NOK;
            }
            return x;
        }
        /// <summary>
        /// Sends an all-zero report request under P_Z_REPORT; the caller supplies no parameters.
        /// </summary>
        internal Int32 printZReportMethod(ref string errorcode)
        {
            AR_EX_PRINT_REPORT data = new AR_EX_PRINT_REPORT();         
            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);

            StringBuilder buf = new StringBuilder(10000);
            AR_External_SendCommand(this.terminalNo, P_Z_REPORT, ptr, buf, 10000, 10000);
            if (buf.Length == 0)
            {
                errorcode = "İşlem zaman aşımına uğradı.\n";
            }
            Marshal.FreeHGlobal(ptr);
            object receipt = null;
            Int32 x= ParseJsonString(buf.ToString(), P_Z_REPORT, 0,ref receipt );     
                if(x==d_NOK)
                {
                    errorcode=(String)receipt;
                    return d_NOK;
                }
            return x;
        }

        /// <summary>
        /// Sends up to 30 lines in one command. item_count must not exceed 30 or the number of
        /// items, or the indexing throws before sending. Slots past item_count keep their default
        /// values. After any reply other than d_NOK, every Item in the list is appended to the
        /// receipt file, not only the first item_count.
        /// </summary>
        public Int32 printReceiptItemsMethod(Int32 item_count, List<Item> items,ref string errorcode)
        {
            AR_EX_PRINT_RECEIPT_ITEMS data = new AR_EX_PRINT_RECEIPT_ITEMS();
            data.items = new AR_EX_PRINT_RECEIPT_ITEM[30];
            data.items.Initialize();
            data.item_count = item_count;
            for (Int32 x = 0; x < item_count; x++)
            {
                data.items[x].DESCR = new byte[24];
                Encoding.UTF8.GetBytes(items[x].nameOfItem).CopyTo(data.items[x].DESCR, 0);
                data.items[x].plu = items[x].PluId;
                data.items[x].price = Convert.ToInt32(items[x].Price * 100);
                // Here quantity is rounded by Convert.ToInt32, whereas printReceiptItemMethod
                // truncates; both scale by 10000.
                data.items[x].qty = Convert.ToInt32(items[x].Quantity * 10000);
                data.items[x].section = items[x].SectionId;
            }

            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);
            StringBuilder buf = new StringBuilder(10000);
            AR_External_SendCommand(this.terminalNo, P_RECEIPT_ITEMS, ptr, buf, 10000, 10000);
            Console.WriteLine(buf.ToString());
            Marshal.FreeHGlobal(ptr);
            // The memory is freed before the timeout check, so the early return does not leave it
            // allocated.
            if (buf.Length == 0)
            {
                errorcode = "İşlem zaman aşımına uğradı.\n";
                return d_NOK;
            }
            object receipt = null;
            Int32 result = ParseJsonString(buf.ToString(), P_RECEIPT_ITEMS, 0,ref receipt);            

            if(result==d_NOK)
            {
                errorcode=(String)receipt;
                return d_NOK;
            }
            foreach (Item item in items)
            {
                saveReceiptItem(item);
            }
            return d_OK;
        }

        /// <summary>
        /// Passes the report type and four parameters straight through; this method does not
        /// interpret them.
        /// </summary>
        internal Int32 printReportMethod(Int32 type, Int32 param1, Int32 param2, Int32 param3, Int32 param4,ref string errorcode)
        {
            AR_EX_PRINT_REPORT data = new AR_EX_PRINT_REPORT();
            data.type = type;
            data.param1 = param1;
            data.param2 = param2;
            data.param3 = param3;
            data.param4 = param4;

            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);

            StringBuilder buf = new StringBuilder(10000);
            AR_External_SendCommand(this.terminalNo, P_REPORT, ptr, buf, 10000, 10000);

            if (buf.Length == 0) {
                errorcode = "İşlem zaman aşımına uğradı.\n";
            }
            Marshal.FreeHGlobal(ptr);
            object receipt = null;
            Int32 x= ParseJsonString(buf.ToString(), P_REPORT, 0,ref receipt );     
            if(x==d_NOK)
            {
                errorcode=(String)receipt;
                return d_NOK;
            }
            return x;
        }

        /// <summary>
        /// Passes the report type and two parameters straight through in
        /// AR_EX_PRINT_FISCAL_MEMORY_REPORT.
        /// </summary>
        internal Int32 printFiscalMemoryReport(Int32 type, Int32 param1, Int32 param2,ref string errorcode)
        {
            AR_EX_PRINT_FISCAL_MEMORY_REPORT data = new AR_EX_PRINT_FISCAL_MEMORY_REPORT();
            data.type = type;
            data.param1 = param1;
            data.param2 = param2;

            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);

            StringBuilder buf = new StringBuilder(10000);
            AR_External_SendCommand(this.terminalNo, P_FISCAL_MEMORY_REPORT, ptr, buf, 10000, 10000);
            if (buf.Length == 0)
            {
                errorcode = "İşlem zaman aşımına uğradı.\n";
            }
            Marshal.FreeHGlobal(ptr);
            object receipt = null;
            Int32 x= ParseJsonString(buf.ToString(), P_FISCAL_MEMORY_REPORT, 0,ref receipt );     
            if(x==d_NOK)
            {
                errorcode=(String)receipt;
                return d_NOK;
            }
            return x;
        }

        /// <summary>
        /// Passes type, mode and four parameters straight through in AR_EX_PRINT_EJ_REPORT. On
        /// d_NOK, errorcode holds the device's text.
        /// </summary>
        public Int32 printEJReport(Int32 type, Int32 mode , Int32 param1, Int32 param2, Int32 param3, Int32 param4, ref string errorcode)
        {
            AR_EX_PRINT_EJ_REPORT data = new AR_EX_PRINT_EJ_REPORT();
            data.type = type;
            data.mode = mode;
            data.param1 = param1;
            data.param2 = param2;
            data.param3 = param3;
            data.param4 = param4;

            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);

            StringBuilder buf = new StringBuilder(10000);
            AR_External_SendCommand(this.terminalNo, P_EJ_REPORT, ptr, buf, 10000, 10000);
            if (buf.Length == 0)
            {
                errorcode = "İşlem zaman aşımına uğradı.\n";
            }
            Marshal.FreeHGlobal(ptr);
            object receipt = null;
            Int32 x= ParseJsonString(buf.ToString(), P_EJ_REPORT, 0,ref receipt );     
            if(x==d_NOK)
            {
                errorcode=(String)receipt;
                return d_NOK;
            }

            return x;
        }

        /// <summary>
        /// limit is given in currency units and truncated to hundredths; for example, 99.999 is
        /// sent as 9999.
        /// </summary>
        public Int32 programReceiptLimitMethod(Double limit,ref string errorcode)
        {
            AR_EX_PROGRAM_RECEIPT_LIMIT data = new AR_EX_PROGRAM_RECEIPT_LIMIT();
            data.limit = (Int32)(limit * 100);

            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);

            StringBuilder buf = new StringBuilder(10000);
            AR_External_SendCommand(this.terminalNo, P_RECEIPT_LIMIT, ptr, buf, 10000, 10000);
            if (buf.Length == 0)
            {
                errorcode = "İşlem zaman aşımına uğradı.\n";
            }
            Marshal.FreeHGlobal(ptr);
            object receipt = null;
            Int32 x= ParseJsonString(buf.ToString(), P_RECEIPT_LIMIT, 0,ref receipt );     
            if(x==d_NOK)
            {
                errorcode=(String)receipt;
                return d_NOK;
            }
            
            return x;
        }

        /// <summary>
        /// descr must fit in 16 UTF-8 bytes and password in 4, or CopyTo throws before sending.
        /// status is sent unchanged.
        /// </summary>
        public Int32 cashierSettingsMethod(Int32 cashierId, string descr, string password, Int32 status,ref string errorcode)
        {
            AR_EX_SETTINGS_CASHIER data = new AR_EX_SETTINGS_CASHIER();
            data.DESCR = new byte[16];
            data.password = new byte[4];
            data.cashierId = cashierId;
            Encoding.UTF8.GetBytes(descr).CopyTo(data.DESCR, 0);
            Encoding.UTF8.GetBytes(password).CopyTo(data.password, 0);
            data.status = status;
            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);

            StringBuilder buf = new StringBuilder(10000);
            AR_External_SendCommand(this.terminalNo, P_SETTINGS_CASHIER, ptr, buf, 10000, 10000);

            if (buf.Length == 0) {
                errorcode = "İşlem zaman aşımına uğradı.\n";
            }
            Marshal.FreeHGlobal(ptr);
            object receipt = null;
            Int32 x= ParseJsonString(buf.ToString(), P_SETTINGS_CASHIER, 0,ref receipt );     
            if(x==d_NOK)
            {
                errorcode=(String)receipt;
                return d_NOK;
            }
            return x;
        }

        /// <summary>
        /// date and time are sent as raw integers; this method does not check their format.
        /// </summary>
        public Int32 settingsDateTimeMethod(Int32 date, Int32 time,ref string errorcode)
        {

            AR_EX_SETTINGS_DATETIME data = new AR_EX_SETTINGS_DATETIME();
            data.date = date;
            data.time = time;

            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);

            StringBuilder buf = new StringBuilder(10000);
            AR_External_SendCommand(this.terminalNo, P_SETTINGS_DATETIME, ptr, buf, 10000, 10000);

            if (buf.Length == 0)
            {
                errorcode = "İşlem zaman aşımına uğradı.\n";
            }
            Marshal.FreeHGlobal(ptr);
            object receipt = null;
            Int32 x= ParseJsonString(buf.ToString(), P_SETTINGS_DATETIME, 0,ref receipt );     
            if(x==d_NOK)
            {
                errorcode=(String)receipt;
                return d_NOK;
            }
            return x;
        }

        /// <summary>
        /// vatrate is a whole percentage multiplied by 100, so 18 is sent as 1800.
        /// </summary>
        internal Int32 programVATTableMethod(Int32 vatid, Int32 vatrate,ref string errorcode)
        {
            AR_EX_PROGRAM_VAT_TABLE data = new AR_EX_PROGRAM_VAT_TABLE();
            data.vatId = vatid;
            data.vatRate = (vatrate * 100);

            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);

            StringBuilder buf = new StringBuilder(10000);
            AR_External_SendCommand(this.terminalNo, P_VAT_VALUE, ptr, buf, 10000, 10000);
            if (buf.Length == 0)
            {
                errorcode = "İşlem zaman aşımına uğradı.\n";
            }
            Marshal.FreeHGlobal(ptr);
            object receipt = null;
            Int32 x= ParseJsonString(buf.ToString(), P_VAT_VALUE, 0,ref receipt );     
            if(x==d_NOK)
            {
                errorcode=(String)receipt;
                return d_NOK;
            }
            return x;
        }

        /// <summary>
        /// amount, mode, type and index are passed unchanged, and index defaults to 0 for callers
        /// that omit it. description must fit in 16 UTF-8 bytes.
        /// </summary>
        public Int32 printReceiptAdjustmentMethod(ref string errorcode,string description,int amount,int mode, int type,int index = 0)
        {

            AR_EX_PRINT_RECEIPT_ADJUSTMENT data = new AR_EX_PRINT_RECEIPT_ADJUSTMENT();

            data.amount = amount;
            data.mode = mode;
            data.index = index;
            data.type = type;
            data.DESCR = new byte[16];
            Encoding.UTF8.GetBytes(description).CopyTo(data.DESCR, 0);

            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);

            StringBuilder buf = new StringBuilder(10000);
            AR_External_SendCommand(this.terminalNo, P_RECEIPT_ADJUSTMENT, ptr, buf, 10000, 10000);
            if (buf.Length == 0)
            {
                errorcode = "İşlem zaman aşımına uğradı.\n";
            }
            Marshal.FreeHGlobal(ptr);
            object receipt = null;
            Int32 x= ParseJsonString(buf.ToString(), P_RECEIPT_ADJUSTMENT, 0,ref receipt );     
            if(x==d_NOK)
            {
                errorcode=(String)receipt;
                return d_NOK;
            }
            return x;

        }

        /// <summary>
        /// Each of the three text parameters must fit in 16 UTF-8 bytes. The integers are copied
        /// unchanged.
        /// </summary>
        public Int32 printInfoReceiptMethod(Int32 type,String param1,String param2,Int32 param3,String param4,Int32 param5,ref string errorcode)
        {
            AR_EX_PRINT_INFO_RECEIPT data = new AR_EX_PRINT_INFO_RECEIPT();
            data.type = type;

            //  param1
            data.param1 = new byte[16];
            Encoding.UTF8.GetBytes(param1).CopyTo(data.param1, 0);
            //  param2
            data.param2 = new byte[16];
            Encoding.UTF8.GetBytes(param2).CopyTo(data.param2, 0);
            //  param3
            data.param3 = param3;
            //  param4
            data.param4 = new byte[16];
            Encoding.UTF8.GetBytes(param4).CopyTo(data.param4, 0);
            //  param5
            data.param5 = param5;

            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);

            StringBuilder buf = new StringBuilder(10000);
            AR_External_SendCommand(this.terminalNo, P_INFO_RECEIPT, ptr, buf, 10000, 10000);
            if (buf.Length == 0)
            {
                errorcode = "İşlem zaman aşımına uğradı.\n";
            }
            Marshal.FreeHGlobal(ptr);
            object receipt = null;
            Int32 x= ParseJsonString(buf.ToString(), P_INFO_RECEIPT, 0,ref receipt );     
            if(x==d_NOK)
            {
                errorcode=(String)receipt;
                return d_NOK;
            }
            return x;
        }

        /// <summary>
        /// Fetches one VAT entry and returns its rate as a percentage; for example, a stored 1800
        /// gives 18.0. d_UNKNOWN is passed through, and any other non-OK code becomes d_NULL.
        /// </summary>
        public Int32 getVatTable(Int32 vatid, ref double rate,ref string errorcode)
        {
            AR_EX_GET_VAT_TABLE data = new AR_EX_GET_VAT_TABLE();
            data.vatid = vatid;

            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);

            StringBuilder buf = new StringBuilder(10000);
            AR_External_SendCommand(this.terminalNo, G_VAT_TABLE, ptr, buf, 10000, 10000);
            Marshal.FreeHGlobal(ptr);
            if (buf.Length == 0)
            {
                errorcode = "İşlem zaman aşımına uğradı.\n";
                return d_NOK;
            }
            object receipt = null;
            Int32 x= ParseJsonString(buf.ToString(), G_VAT_TABLE, 0,ref receipt );            

            if (x == d_OK)
            {
                AR_EX_PROGRAM_VAT_TABLE a = (AR_EX_PROGRAM_VAT_TABLE)receipt;
                rate = (Convert.ToDouble(a.vatRate))/100;
                return d_OK;
            }
            else if (x == d_NOK)
            {
                errorcode=(String)receipt;
                return d_NOK;
            }
            else if (x == d_UNKNOWN)
            {
                return d_UNKNOWN;
            }
            return d_NULL;
        }

        /// <summary>
        /// Fetches one section. The name is decoded from the reply's descr bytes and the price is
        /// divided by 100. d_NULL, or any other code, reaches the end of the method, which copies
        /// res (null in that case) into errorcode and returns the code.
        /// </summary>
        public Int32 getSectionTable(Int32 sectionid, ref string name, ref double price, ref Int32 vatid, ref Int32 limit,ref string errorcode)
        {
            AR_EX_GET_SECTION_TABLE data = new AR_EX_GET_SECTION_TABLE();
            data.sectionid = sectionid;

            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);

            StringBuilder buf = new StringBuilder(10000);
            AR_External_SendCommand(this.terminalNo, G_SECTION_TABLE, ptr, buf, 10000, 10000);
            Marshal.FreeHGlobal(ptr);
            if (buf.Length == 0)
            {
                errorcode = "İşlem zaman aşımına uğradı.\n";
                return d_NOK;
            }
            object receipt = null;
            Int32 x= ParseJsonString(buf.ToString(), G_SECTION_TABLE, 0,ref receipt );            

            if (x == d_OK)
            {
                AR_EX_PROGRAM_SECTION_TABLE a = (AR_EX_PROGRAM_SECTION_TABLE)receipt;
                name = Encoding.UTF8.GetString(a.DESCR);
                price = (Convert.ToDouble(a.price))/100;
                vatid = a.vatId;
                limit = a.limit;
                return d_OK;
            }
            else if (x == d_NOK)
            {
                errorcode=(String)receipt;
                return d_NOK;
            }
            else if (x == d_UNKNOWN)
            {
                return d_UNKNOWN;
            }
            
            errorcode =(String)receipt;
            return x;
            
        }

        /// <summary>
        /// Fetches one PLU and divides its price by 100. Every result other than d_OK, including
        /// d_UNKNOWN, returns d_NOK with errorcode set from res.
        /// </summary>
        public Int32 getPluTable(Int32 pluid, ref string descr, ref double price, ref Int32 sectionid, ref string barcode,ref string errorcode)
        {
            AR_EX_GET_PLU_TABLE data = new AR_EX_GET_PLU_TABLE();
            data.plu = pluid;

            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);

            StringBuilder buf = new StringBuilder(10000);
            AR_External_SendCommand(this.terminalNo, G_PLU_TABLE, ptr, buf, 10000, 10000);
            Marshal.FreeHGlobal(ptr);
            if (buf.Length == 0)
            {
                errorcode = "İşlem zaman aşımına uğradı.\n";
                return d_NOK;
            }
            object receipt = null;
            Int32 x= ParseJsonString(buf.ToString(), G_PLU_TABLE, 0,ref receipt );            

            if (x == d_OK)
            {
                AR_EX_PROGRAM_PLU_TABLE a = (AR_EX_PROGRAM_PLU_TABLE)receipt;
                if(a.DESCR != null)
                {
                    descr = Encoding.UTF8.GetString(a.DESCR);
                }
                
                price = (Convert.ToDouble(a.price)) / 100;
                sectionid = a.sectionId;
                if(a.BARCODE != null)
                {
                    barcode = Encoding.UTF8.GetString(a.BARCODE);
                }
                
                return d_OK;
            }
            errorcode = (String)receipt;
            return d_NOK;

        }

        /// <summary>
        /// Returns the header text and its style. Every result other than d_OK returns d_NOK with
        /// errorcode set from res.
        /// </summary>
        public Int32 getHeaderTable(Int32 lineno,ref string header, ref Int32 style,ref string errorcode)
        {
            AR_EX_GET_HEADER_TABLE data = new AR_EX_GET_HEADER_TABLE();
            data.lineno = lineno;

            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);

            StringBuilder buf = new StringBuilder(10000);
            AR_External_SendCommand(this.terminalNo, G_HEADER_TABLE, ptr, buf, 10000, 10000);

            Marshal.FreeHGlobal(ptr);
            if (buf.Length == 0)
            {
                errorcode = "İşlem zaman aşımına uğradı.\n";
                return d_NOK;
            }
            object receipt = null;
            Int32 x= ParseJsonString(buf.ToString(), G_HEADER_TABLE, 0,ref receipt );            

            if (x == d_OK)
            {
                AR_EX_PROGRAM_HEADER_TABLE a = (AR_EX_PROGRAM_HEADER_TABLE)receipt;
                lineno = a.lineNo;
                header = Encoding.UTF8.GetString(a.DESCR);
                style = a.style;
                return d_OK;
            }

            errorcode = (String)receipt;
            return d_NOK;
        }

        /// <summary>
        /// rate is value divided by 100; for example, 1050 gives 10.5.
        /// </summary>
        public Int32 getAdjustmentTable(Int32 type, ref double rate ,ref string errorcode)
        {
            AR_EX_GET_ADJUSTMENT_TABLE data = new AR_EX_GET_ADJUSTMENT_TABLE();
            data.type = type;

            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);

            StringBuilder buf = new StringBuilder(10000);
            AR_External_SendCommand(this.terminalNo, G_ADJUSTMENT, ptr, buf, 10000, 10000);

            Marshal.FreeHGlobal(ptr);
            if (buf.Length == 0)
            {
                errorcode = "İşlem zaman aşımına uğradı.\n";
                return d_NOK;
            }
            object receipt = null;
            Int32 x= ParseJsonString(buf.ToString(), G_ADJUSTMENT, 0,ref receipt );

            if (x == d_OK)
            {
                AR_EX_PROGRAM_ADJUSTMENT a = (AR_EX_PROGRAM_ADJUSTMENT)receipt;
                
                rate = (Convert.ToDouble(a.value)) / 100;
                return d_OK;
            }
            errorcode = (String)receipt;
            return d_NOK;

        }

        /// <summary>
        /// rate is divided by 10000; for example, 345000 gives 34.5.
        /// </summary>
        public Int32 getCurrencyTable(Int32 currencyid, ref string descr, ref double rate,ref string errorcode)
        {
            AR_EX_GET_CURRENCY_TABLE data = new AR_EX_GET_CURRENCY_TABLE();
            data.currencyid = currencyid;

            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);

            StringBuilder buf = new StringBuilder(10000);
            AR_External_SendCommand(this.terminalNo, G_CURRENCY, ptr, buf, 10000, 10000);

            Marshal.FreeHGlobal(ptr);
            if (buf.Length == 0)
            {
                errorcode = "İşlem zaman aşımına uğradı.\n";
                return d_NOK;
            }
            object receipt = null;
            Int32 x= ParseJsonString(buf.ToString(), G_CURRENCY, 0,ref receipt );            

            if (x == d_OK)
            {
                AR_EX_PROGRAM_CURRENCY_TABLE a = (AR_EX_PROGRAM_CURRENCY_TABLE)receipt;
                descr = Encoding.UTF8.GetString(a.DESCR);
                rate = (Convert.ToDouble(a.rate)) / 10000;
                return d_OK;
            }
            else if (x == d_NOK)
            {
                errorcode=(String)receipt;
                return d_NOK;
            }
            else if (x == d_UNKNOWN)
            {
                return d_UNKNOWN;
            }
            
            return d_NULL;
        }

        /// <summary>
        /// Integer division drops the hundredths; for example, 15075 gives a limit of 150.
        /// </summary>
        public Int32 getReceiptLimit(ref Int32 limit,ref string errorcode)
        {

            StringBuilder buf = new StringBuilder(10000);
            AR_External_SendCommand(this.terminalNo, G_RECEIPT_LIMIT, System.IntPtr.Zero, buf, 10000, 10000);
            if (buf.Length == 0)
            {
                errorcode = "İşlem zaman aşımına uğradı.\n";
                return d_NOK;
            }
            object receipt = null;
            Int32 x= ParseJsonString(buf.ToString(), G_RECEIPT_LIMIT, 0,ref receipt );            

            if (x == d_OK)
            {
                AR_EX_PROGRAM_RECEIPT_LIMIT a = (AR_EX_PROGRAM_RECEIPT_LIMIT)receipt;
                limit = (a.limit) / 100;

                return d_OK;
            }
            else if (x == d_NOK)
            {
                errorcode=(String)receipt;
                return d_NOK;
            }
            else if (x == d_UNKNOWN)
            {
                return d_UNKNOWN;
            }
            
            return d_NULL;
        }



        /// <summary>
        /// Returns the cashier's name, password text and status. The password is decoded only when
        /// the reply produced bytes for it.
        /// </summary>
        public Int32 getSettingsCashier(Int32 cashierid, ref string name, ref string pass, ref Int32 status,ref string errorcode)
        {
            AR_EX_GET_SETTINGS_CASHIER data = new AR_EX_GET_SETTINGS_CASHIER();
            data.cashierid = cashierid;

            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);

            StringBuilder buf = new StringBuilder(10000);
            AR_External_SendCommand(this.terminalNo, G_SETTINGS_CASHIER, ptr, buf, 10000, 10000);

            Marshal.FreeHGlobal(ptr);
            if (buf.Length == 0)
            {
                errorcode = "İşlem zaman aşımına uğradı.\n";
                return d_NOK;
            }
            object receipt = null;
            Int32 x= ParseJsonString(buf.ToString(), G_SETTINGS_CASHIER, 0,ref receipt );            

            if (x == d_OK)
            {
                AR_EX_SETTINGS_CASHIER a = (AR_EX_SETTINGS_CASHIER)receipt;
                name = Encoding.UTF8.GetString(a.DESCR);
                if (a.password != null)
                {
                    pass = Encoding.UTF8.GetString(a.password);
                }
                
                status = a.status;

                return d_OK;
            }
            else if (x == d_NOK)
            {
                errorcode=(String)receipt;
                return d_NOK;
            }
            else if (x == d_UNKNOWN)
            {
                return d_UNKNOWN;
            }
            return d_NULL;
        }

        /// <summary>
        /// Sends G_SETTINGS_DATETIME with no payload; the reply buffer is not parsed here.
        /// </summary>
        public void getSettingsDateTime()
        {

            StringBuilder buf = new StringBuilder(10000);
            AR_External_SendCommand(this.terminalNo, G_SETTINGS_DATETIME, System.IntPtr.Zero, buf, 10000, 10000);
        }
        /// <summary>
        /// This method does not check for a timeout: an empty reply fails to parse and the method
        /// returns d_NOK.
        /// </summary>
        public Int32 getSoftwareVersion( ref string version, ref string descr)
        {

            StringBuilder buf = new StringBuilder(10000);
            AR_External_SendCommand(this.terminalNo, G_SOFTWARE_VERSION, System.IntPtr.Zero, buf, 10000, 10000);
            object receipt = null;
            if (ParseJsonString(buf.ToString(), G_SOFTWARE_VERSION, 0,ref receipt ) == d_OK)
            {
                SOFTWARE_VERSION a = (SOFTWARE_VERSION)receipt;
                version = a.version;
                descr = a.descr;

                return d_OK;
            }
            else
            {
                return d_NOK;
            }

        }
        /// <summary>
        /// Requests today's fiscal counters and formats them as multi-line text with tab-separated
        /// labels. On success, resdata receives the text and dataorigin the CURRENT_DAILY_DATA
        /// object. On failure both are left as they were, which checkLastReceipt relies on when it
        /// tests dataorigin for null. The unmanaged request block is freed on both paths, after
        /// parsing.
        /// </summary>
        public Int32 getCurrentDailyData(ref string resdata, ref object dataorigin)
        {

            AR_EX_GET_FISCAL_DATA data = new AR_EX_GET_FISCAL_DATA();
            data.index = O_CURRENT_DAILY_DATA;
            data.param1 = 0;
            data.param2 = 0;
            data.param3 = 0;
            data.param4 = 0;

            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);

            StringBuilder buf = new StringBuilder(10000);
            AR_External_SendCommand(this.terminalNo, G_FISCAL_DATA, ptr, buf, 10000, 10000);
            object receipt = null;
            String res = "";

            if (ParseJsonString(buf.ToString(), G_FISCAL_DATA, O_CURRENT_DAILY_DATA, ref receipt) == d_OK)
            {
                CURRENT_DAILY_DATA x = (CURRENT_DAILY_DATA)receipt;
                res += "Tarih\t:\t" + Convert.ToString(x.date);
                res += "\nSaat\t:\t" + Convert.ToString(x.time);
                res += "\nFiş No\t:\t" + Convert.ToString(x.receipt_no);
                res += "\nZ No\t:\t" + Convert.ToString(x.z_no);
                res += "\nEKU No\t:\t" + Convert.ToString(x.ej_no);
                res += "\nArttırım Miktarı\t:\t" + Convert.ToString(x.surcharge_quantity);
                res += "\nİndirim Miktarı\t:\t" + Convert.ToString(x.discount_quantity);
                res += "\nKalem İptal Miktaru\t:\t" + Convert.ToString(x.itemcancel_quantity);
                res += "\nMali Fiş No\t:\t" + Convert.ToString(x.fiscal_receipt_num);
                res += "\nMali Olmayan Fiş No\t:\t" + Convert.ToString(x.nonfiscal_receipt_num);
                res += "\nGeçerli Satış Fiş Sayısı\t:\t" + Convert.ToString(x.sale_receipt_num);
                res += "\nFiş İptal Adedi\t:\t" + Convert.ToString(x.void_receipt_num);
                res += "\nFatura Fiş Adedi\t:\t" + Convert.ToString(x.invoice_receipt_num);
                res += "\nYemek Fiş Adedi\t:\t" + Convert.ToString(x.food_receipt_num);
                res += "\nOtopark Fiş Adedi\t:\t" + Convert.ToString(x.parking_receipt_num);

                // Only the first 8 of the 12 section slots are listed here; getOldDailyData lists
                // all 12.
                for (int i = 0; i < 8; i++)
                {
                    res += "\nKısım Satış Toplamı\t:\t" + Convert.ToString(x.section_amount[i]);
                    res += "\nKısım İsim\t:\t" + Convert.ToString(x.section_name[i]);
                    res += "\nKısım Satış Adedi\t:\t" + Convert.ToString(x.section_quantity[i]);
                }

                res += "\nİndirim Toplamı\t:\t" + Convert.ToString(x.discount_total);
                res += "\nArttırım Toplamı\t:\t" + Convert.ToString(x.surcharge_total);
                res += "\nNakit Ödeme Toplamı\t:\t" + Convert.ToString(x.cash_total);
                res += "\nKredi Ödeme Toplamı\t:\t" + Convert.ToString(x.credit_total);
                res += "\nKredi Kartı Ödeme Toplamı\t:\t" + Convert.ToString(x.creditcard_total);
                for (int i = 0; i < 6; i++)
                {
                    res += "\nDöviz Ödeme Toplamı\t:\t" + Convert.ToString(x.currency_total[i]);
                    res += "\nDöviz isim\t:\t" + Convert.ToString(x.currency_name[i]);
                    res += "\nDöviz TL Karşılığı\t:\t" + Convert.ToString(x.currency_totalinlocal[i]);
                }

                res += "\nFiş İptal Toplamı\t:\t" + Convert.ToString(x.void_receipt_total);
                res += "\nKalem İptal Toplamı\t:\t" + Convert.ToString(x.itemcancel_total);
                res += "\nFatura Fiş Toplamı\t:\t" + Convert.ToString(x.invoice_receipt_total);
                res += "\nYemek Fiş Toplam\t:\t" + Convert.ToString(x.food_receipt_total);

                for (int i = 0; i < 8; i++)
                {
                    res += "\nKDV Hesapları Miktar\t:\t" + Convert.ToString(x.vat_total[i]);
                    res += "\nKDV Oranı\t:\t" + Convert.ToString(x.vat_rate[i]);
                    res += "\nKDV Tutarı\t:\t" + Convert.ToString(x.vat_totalvat[i]);
                }
                res += "\nZ Toplamı\t:\t" + Convert.ToString(x.z_total);
                res += "\nZ Toplam KDV\t:\t" + Convert.ToString(x.z_totalvat);
                res += "\nZ Kümülatif Toplam\t:\t" + Convert.ToString(x.cumulative_total);
                res += "\nZ Kümülatif Toplam KDV\t:\t" + Convert.ToString(x.cumulative_vat);
                res += "\nNakit sayısı\t:\t" + Convert.ToString(x.cash_num);
                res += "\nKredi Sayısı\t:\t" + Convert.ToString(x.credit_num);
                res += "\nKredi kartı sayısı\t:\t" + Convert.ToString(x.creditcard_num);
                res += "\nEczane sayısı\t:\t" + Convert.ToString(x.pharmacy_num);
                res += "\nAvans sayısı\t:\t" + Convert.ToString(x.advance_num);
                res += "\nTahsilat toplam\t:\t" + Convert.ToString(x.tahsilat_num);
                res += "\nEczane toplam\t:\t" + Convert.ToString(x.pharmacy_total);
                res += "\nAvans Toplam\t:\t" + Convert.ToString(x.advance_total);
                res += "\nTahsilat toplamı\t:\t" + Convert.ToString(x.tahsilat_total);

                resdata = res;
                dataorigin = receipt;
                Marshal.FreeHGlobal(ptr);
                return d_OK;

            }
            else
            {
                Marshal.FreeHGlobal(ptr);
                return d_NOK;
            }
        }
        /// <summary>
        /// Sends the same request and builds the same text as getCurrentDailyData, but for the Z
        /// report at zIndex, which is sent in param1. It returns only the text, not the parsed
        /// object.
        /// </summary>
        public Int32 getOldDailyData(Int32 zIndex, ref string resdata)
        {

            AR_EX_GET_FISCAL_DATA data = new AR_EX_GET_FISCAL_DATA();
            data.index = O_OLD_DAILY_DATA;
            data.param1 = zIndex;
            data.param2 = 0;
            data.param3 = 0;
            data.param4 = 0;

            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);

            StringBuilder buf = new StringBuilder(10000);
            AR_External_SendCommand(this.terminalNo, G_FISCAL_DATA, ptr, buf, 10000, 10000);
            Marshal.FreeHGlobal(ptr);
            object receipt = null;
            String res = "";

            if (ParseJsonString(buf.ToString(), G_FISCAL_DATA, O_OLD_DAILY_DATA, ref receipt) == d_OK)
            {
                CURRENT_DAILY_DATA x = (CURRENT_DAILY_DATA)receipt;
                res += "Tarih\t:\t" + Convert.ToString(x.date);
                res += "\nSaat\t:\t" + Convert.ToString(x.time);
                res += "\nFiş No\t:\t" + Convert.ToString(x.receipt_no);
                res += "\nZ No\t:\t" + Convert.ToString(x.z_no);
                res += "\nEKU No\t:\t" + Convert.ToString(x.ej_no);
                res += "\nArttırım Miktarı\t:\t" + Convert.ToString(x.surcharge_quantity);
                res += "\nİndirim Miktarı\t:\t" + Convert.ToString(x.discount_quantity);
                res += "\nKalem İptal Miktaru\t:\t" + Convert.ToString(x.itemcancel_quantity);
                res += "\nMali Fiş No\t:\t" + Convert.ToString(x.fiscal_receipt_num);
                res += "\nMali Olmayan Fiş No\t:\t" + Convert.ToString(x.nonfiscal_receipt_num);
                res += "\nGeçerli Satış Fiş Sayısı\t:\t" + Convert.ToString(x.sale_receipt_num);
                res += "\nFiş İptal Adedi\t:\t" + Convert.ToString(x.void_receipt_num);
                res += "\nFatura Fiş Adedi\t:\t" + Convert.ToString(x.invoice_receipt_num);
                res += "\nYemek Fiş Adedi\t:\t" + Convert.ToString(x.food_receipt_num);
                res += "\nOtopark Fiş Adedi\t:\t" + Convert.ToString(x.parking_receipt_num);

                for (int i = 0; i < 12; i++)
                {
                    res += "\nKısım Satış Toplamı\t:\t" + Convert.ToString(x.section_amount[i]);
                    res += "\nKısım İsim\t:\t" + Convert.ToString(x.section_name[i]);
                    res += "\nKısım Satış Adedi\t:\t" + Convert.ToString(x.section_quantity[i]);
                }

                res += "\nİndirim Toplamı\t:\t" + Convert.ToString(x.discount_total);
                res += "\nArttırım Toplamı\t:\t" + Convert.ToString(x.surcharge_total);
                res += "\nNakit Ödeme Toplamı\t:\t" + Convert.ToString(x.cash_total);
                res += "\nKredi Ödeme Toplamı\t:\t" + Convert.ToString(x.credit_total);
                res += "\nKredi Kartı Ödeme Toplamı\t:\t" + Convert.ToString(x.creditcard_total);
                for (int i = 0; i < 6; i++)
                {
                    res += "\nDöviz Ödeme Toplamı\t:\t" + Convert.ToString(x.currency_total[i]);
                    res += "\nDöviz isim\t:\t" + Convert.ToString(x.currency_name[i]);
                    res += "\nDöviz TL Karşılığı\t:\t" + Convert.ToString(x.currency_totalinlocal[i]);
                }

                res += "\nFiş İptal Toplamı\t:\t" + Convert.ToString(x.void_receipt_total);
                res += "\nKalem İptal Toplamı\t:\t" + Convert.ToString(x.itemcancel_total);
                res += "\nFatura Fiş Toplamı\t:\t" + Convert.ToString(x.invoice_receipt_total);
                res += "\nYemek Fiş Toplam\t:\t" + Convert.ToString(x.food_receipt_total);

                for (int i = 0; i < 8; i++)
                {
                    res += "\nKDV Hesapları Miktar\t:\t" + Convert.ToString(x.vat_total[i]);
                    res += "\nKDV Oranı\t:\t" + Convert.ToString(x.vat_rate[i]);
                    res += "\nKDV Tutarı\t:\t" + Convert.ToString(x.vat_totalvat[i]);
                }

                res += "\nZ Toplamı\t:\t" + Convert.ToString(x.z_total);
                res += "\nZ Toplam KDV\t:\t" + Convert.ToString(x.z_totalvat);
                res += "\nZ Kümülatif Toplam\t:\t" + Convert.ToString(x.cumulative_total);
                res += "\nZ Kümülatif Toplam KDV\t:\t" + Convert.ToString(x.cumulative_vat);
                res += "\nNakit sayısı\t:\t" + Convert.ToString(x.cash_num);
                res += "\nKredi Sayısı\t:\t" + Convert.ToString(x.credit_num);
                res += "\nKredi kartı sayısı\t:\t" + Convert.ToString(x.creditcard_num);
                res += "\nEczane sayısı\t:\t" + Convert.ToString(x.pharmacy_num);
                res += "\nAvans sayısı\t:\t" + Convert.ToString(x.advance_num);
                res += "\nTahsilat toplam\t:\t" + Convert.ToString(x.tahsilat_num);
                res += "\nEczane toplam\t:\t" + Convert.ToString(x.pharmacy_total);
                res += "\nAvans Toplam\t:\t" + Convert.ToString(x.advance_total);
                res += "\nTahsilat toplamı\t:\t" + Convert.ToString(x.tahsilat_total);

                resdata = res;
                return d_OK;
            }
            return d_NOK;
        }
        /// <summary>
        /// Quantity is divided by 1000 here, so 2500 shows as 2.5; an amount of 1240 shows as 12.4.
        /// </summary>
        public Int32 getPluSaleRecord(Int32 pluindex, ref string res)
        {

            AR_EX_GET_FISCAL_DATA data = new AR_EX_GET_FISCAL_DATA();
            data.index = O_PLU_SALE_RECORD;
            data.param1 = pluindex;
            data.param2 = 0;
            data.param3 = 0;
            data.param4 = 0;

            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);

            StringBuilder buf = new StringBuilder(10000);
            AR_External_SendCommand(this.terminalNo, G_FISCAL_DATA, ptr, buf, 10000, 10000);
            Marshal.FreeHGlobal(ptr);

            object receipt = null;
            String x = "";

            if (ParseJsonString(buf.ToString(), G_FISCAL_DATA, O_PLU_SALE_RECORD, ref receipt) == d_OK)
            {
                PLU_SALE_RECORD y = (PLU_SALE_RECORD)receipt;
                x = "PLU SATIŞ RAPORU :\n";
                x += "PLU Index : " + y.index.ToString();
                x += "\nPLU No : " + y.pluNo.ToString();
                x += "\nMiktar : " + (Convert.ToDouble(y.quantity) / 1000).ToString();
                x += "\nToplam : " + (Convert.ToDouble(y.amount) / 100).ToString();
                res = x;
                return d_OK;
            }
            return d_NOK;
        }
        /// <summary>
        /// On success, res receives the active cashier number as text; on failure it is left
        /// unchanged.
        /// </summary>
        public Int32 getActiveCashier(ref string res)
        {

            AR_EX_GET_FISCAL_DATA data = new AR_EX_GET_FISCAL_DATA();
            data.index = O_ACTIVE_CASHIER;
            data.param1 = 0;
            data.param2 = 0;
            data.param3 = 0;
            data.param4 = 0;

            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);

            StringBuilder buf = new StringBuilder(10000);
            AR_External_SendCommand(this.terminalNo, G_FISCAL_DATA, ptr, buf, 10000, 10000);
            Marshal.FreeHGlobal(ptr);

            object receipt = null;

            if (ParseJsonString(buf.ToString(), G_FISCAL_DATA, O_ACTIVE_CASHIER, ref receipt) == d_OK)
            {
                ACTIVE_CASHIER y = (ACTIVE_CASHIER)receipt;
                res = Convert.ToString(y.value);
                return d_OK;
            }
            return d_NOK;
        }
        /// <summary>
        /// Formats the old Z result as tab-separated lines; values are shown unscaled.
        /// </summary>
        public Int32 getOldDailyResult(Int32 zindex, ref string resdata)
        {

            AR_EX_GET_FISCAL_DATA data = new AR_EX_GET_FISCAL_DATA();
            data.index = O_OLD_DAILY_RESULT;
            data.param1 = zindex;
            data.param2 = 0;
            data.param3 = 0;
            data.param4 = 0;

            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);

            StringBuilder buf = new StringBuilder(10000);
            AR_External_SendCommand(this.terminalNo, G_FISCAL_DATA, ptr, buf, 10000, 10000);
            Marshal.FreeHGlobal(ptr);

            object receipt = null;
            String x = "";

            if (ParseJsonString(buf.ToString(), G_FISCAL_DATA, O_OLD_DAILY_RESULT, ref receipt) == d_OK)
            {
                OLD_DAILY_RESULT_DATA y = (OLD_DAILY_RESULT_DATA)receipt;
                x += "Z No\t:\t" + Convert.ToString(y.z_index);
                x += "\nEJ No\t:\t" + Convert.ToString(y.ej_no);
                x += "\nDate\t:\t" + Convert.ToString(y.date);
                x += "\nTime\t:\t" + Convert.ToString(y.time);
                x += "\nZ Toplma\t:\t" + Convert.ToString(y.z_total);
                x += "\nZ Toplam KDV\t:\t" + Convert.ToString(y.z_total_vat);
                x += "\nZ Kümülatif Toplam\t:\t" + Convert.ToString(y.cumulative_total);
                x += "\nZ Kümülatid Toplam KDV\t:\t" + Convert.ToString(y.cumulative_vat);
                resdata = x;
                return d_OK;
            }
            return d_NOK;
        }
        /// <summary>
        /// Asks for the journal line range covering Z numbers beginz to endz and receipt numbers
        /// beginreceiptno to endreceiptno. On success, the first and last line numbers come back
        /// through the ref parameters.
        /// </summary>
        public Int32 getEjQuery(Int32 beginz, Int32 endz, Int32 beginreceiptno, Int32 endreceiptno, ref Int32 beginline, ref Int32 endline)
        {

            AR_EX_GET_FISCAL_DATA data = new AR_EX_GET_FISCAL_DATA();
            data.index = O_EJ_QUERY;
            data.param1 = beginz;
            data.param2 = endz;
            data.param3 = beginreceiptno;
            data.param4 = endreceiptno;

            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);

            StringBuilder buf = new StringBuilder(10000);
            AR_External_SendCommand(this.terminalNo, G_FISCAL_DATA, ptr, buf, 10000, 10000);
            Marshal.FreeHGlobal(ptr);

            object receipt = null;

            if (ParseJsonString(buf.ToString(), G_FISCAL_DATA, O_EJ_QUERY, ref receipt) == d_OK)
            {
                EJ_QUERY_DATA y = (EJ_QUERY_DATA)receipt;
                beginline = y.begin_line_no;
                endline = y.end_line_no;


                return d_OK;
            }
            return d_NOK;
        }
        /// <summary>
        /// Returns one journal line's text with a newline appended, or null on failure. mode is
        /// sent to the device in param2.
        /// </summary>
        public string getEjline(Int32 lineno, Int32 mode)
        {

            AR_EX_GET_FISCAL_DATA data = new AR_EX_GET_FISCAL_DATA();
            data.index = O_EJ_LINE;
            data.param1 = lineno;
            data.param2 = mode;
            data.param3 = 0;
            data.param4 = 0;

            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);

            StringBuilder buf = new StringBuilder(10000);
            AR_External_SendCommand(this.terminalNo, G_FISCAL_DATA, ptr, buf, 10000, 10000);
            object receipt = null;
            if (ParseJsonString(buf.ToString(), G_FISCAL_DATA, O_EJ_LINE, ref receipt) == d_OK)
            {
                EJ_LINE_DATA y = (EJ_LINE_DATA)receipt;
                string x;
                x = y.line_String + "\n";

                Marshal.FreeHGlobal(ptr);
                return x;
            }
            Marshal.FreeHGlobal(ptr);
            return null;
        }
        /// <summary>
        /// Sends the request and frees the payload, but reads nothing from the reply.
        /// </summary>
        public void getCurrentReceiptNo()
        {

            AR_EX_GET_FISCAL_DATA data = new AR_EX_GET_FISCAL_DATA();
            data.index = O_CURRENT_RECEIPT_NO;
            data.param1 = 0;
            data.param2 = 0;
            data.param3 = 0;
            data.param4 = 0;

            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);

            StringBuilder buf = new StringBuilder(10000);
            AR_External_SendCommand(this.terminalNo, G_FISCAL_DATA, ptr, buf, 10000, 10000);
            Marshal.FreeHGlobal(ptr);
        }
        /// <summary>
        /// Sends the current Z index request and frees the payload, without parsing the reply.
        /// </summary>
        public void getCurrentZIndex()
        {

            AR_EX_GET_FISCAL_DATA data = new AR_EX_GET_FISCAL_DATA();
            data.index = O_CURRENT_Z_INDEX;
            data.param1 = 0;
            data.param2 = 0;
            data.param3 = 0;
            data.param4 = 0;

            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);

            StringBuilder buf = new StringBuilder(10000);
            AR_External_SendCommand(this.terminalNo, G_FISCAL_DATA, ptr, buf, 10000, 10000);
            Marshal.FreeHGlobal(ptr);
        }
        /// <summary>
        /// Returns the journal's first and last Z and sale records as labelled lines, or null when
        /// the reply is not OK.
        /// </summary>
        internal string getEjDetails()
        {

            AR_EX_GET_FISCAL_DATA data = new AR_EX_GET_FISCAL_DATA();
            data.index = O_EJ_DETAILS;
            data.param1 = 0;
            data.param2 = 0;
            data.param3 = 0;
            data.param4 = 0;

            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);

            StringBuilder buf = new StringBuilder(10000);
            AR_External_SendCommand(this.terminalNo, G_FISCAL_DATA, ptr, buf, 10000, 10000);
            Marshal.FreeHGlobal(ptr);
            object receipt = null;
            String x = "";

            if (ParseJsonString(buf.ToString(), G_FISCAL_DATA, O_EJ_DETAILS, ref receipt) == d_OK)
            {

                EJ_DETAILS_DATA y = (EJ_DETAILS_DATA)receipt;
                x = "";
                x += "İlk Z Z No   :\t" + Convert.ToString(y.first_z_z_no);
                x += "\nİlk Z Fatura No  :\t" + Convert.ToString(y.first_z_receipt_no);
                x += "\nİlk Z Tarih  :\t" + Convert.ToString(y.first_z_date);
                x += "\nİlk Z Saat  :\t" + Convert.ToString(y.first_z_time);
                x += "\nSon Z Z No   :\t" + Convert.ToString(y.last_z_z_no);
                x += "\nSon Z Fatura No  :\t" + Convert.ToString(y.last_z_receipt_no);
                x += "\nSon Z Tarih  :\t" + Convert.ToString(y.last_z_date);
                x += "\nSon Z Saat  :\t" + Convert.ToString(y.last_z_time);
                x += "\nİlk Satış Z No   :\t" + Convert.ToString(y.first_sale_z_no);
                x += "\nİlk Satış Fatura No  :\t" + Convert.ToString(y.first_sale_receipt_no);
                x += "\nİlk Satış Tarih  :\t" + Convert.ToString(y.first_sale_date);
                x += "\nİlk Satış Saat  :\t" + Convert.ToString(y.first_sale_time);
                x += "\nSon Satış Z No   :\t" + Convert.ToString(y.last_sale_z_no);
                x += "\nSon Satış Fatura No  :\t" + Convert.ToString(y.last_sale_receipt_no);
                x += "\nSon Satış Tarih  :\t" + Convert.ToString(y.last_sale_date);
                x += "\nSon Satış Saat  :\t" + Convert.ToString(y.last_sale_time);
                return x;
            }
            return null;
        }

        /// <summary>
        /// Opens a sale on the device. On success it returns the receipt id itself, not d_OK, and
        /// opens the terminal's receipt file for append so later item prints are logged. If opening
        /// the file fails, the error is only logged and the id is still returned. On failure the
        /// method returns d_NOK with the device's text in errorcode.
        /// </summary>
        public Int32 beginSaleReceipt(ref string errorcode)
        {
            Int32 res = 0;
            StringBuilder buf = new StringBuilder(10000);
            AR_External_SendCommand(this.terminalNo, BEGIN_SALE_RECEIPT, System.IntPtr.Zero, buf, 10000, 10000);
            if (buf.Length == 0)
            {
                errorcode = "İşlem zaman aşımına uğradı.\n";
            }
            object receipt = null;
            if (ParseJsonString(buf.ToString(), BEGIN_SALE_RECEIPT, 0, ref receipt) == d_OK)
            {
                BEGIN_SALE_RECEIPT_DATA beginSaleData = (BEGIN_SALE_RECEIPT_DATA)receipt;
                res = beginSaleData.receiptid;
                try
                {
                    String path = Path.Combine(dataFolder, terminalNo + ".txt");
                    // Append mode keeps any lines already in the file; payment and void empty the
                    // file when a receipt ends.
                    receiptFile = File.Open(path, FileMode.Append, FileAccess.Write);
                    saveReceipt = new StreamWriter(receiptFile);
                }
                catch (Exception ex)
                {
                    Console.WriteLine(ex.ToString());
                }
                return res;
            }
            else
            {
                errorcode = (String)receipt;
                return d_NOK;
            }

        }

        #region "SALE METHODS"

        /// <summary>
        /// Queries a receipt's status, but only when CheckDevices reports 4; otherwise it returns
        /// d_NOK at once. The parse result code is ignored. A typed result fills the three ref
        /// values. A non-OK reply leaves a string in res, so the cast throws InvalidCastException
        /// and the catch moves that text into errorcode. With no result object at all, it returns
        /// d_NOK.
        /// </summary>
        public Int32 saleReceiptStatus(Int32 receiptid, ref Int32 status, ref Int32 item_count, ref Int32 total_loan,ref string errorcode)
        {
            AR_EX_SALE_RECEIPT_STATUS data = new AR_EX_SALE_RECEIPT_STATUS();
            data.receiptid = receiptid;

            StringBuilder buf = new StringBuilder(10000);

            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);
            if (CheckDevices(terminalNo) == 4)
            {
                AR_External_SendCommand(this.terminalNo, SALE_RECEIPT_STATUS, ptr, buf, 10000, 10000);
            }
            else
            {
                Marshal.FreeHGlobal(ptr);
                return d_NOK;
            }
            Marshal.FreeHGlobal(ptr);
            object receipt = null;
            ParseJsonString(buf.ToString(), SALE_RECEIPT_STATUS, 0,ref receipt);
            if (receipt != null)
            {
                try
                {
                    SALE_RECEIPT_STATUS_DATA saleStatusData = (SALE_RECEIPT_STATUS_DATA)receipt;
                    status = saleStatusData.receiptStatus;
                    item_count = saleStatusData.itemCount;
                    total_loan = saleStatusData.totalLoan;
                    return d_OK;
                }
                catch
                {
                    errorcode = (String)receipt;
                    return d_NOK;
                }
            }
            return d_NOK;

        }

        /// <summary>
        /// Fetches block 0 of a receipt's details and hands back the parsed
        /// SALE_RECEIPT_DETAILS_DATA through originData. checkLastReceipt reads the items from it.
        /// </summary>
        public Int32 saleReceiptDetailsMethod(Int32 receiptid, ref object originData)
        {
            AR_EX_SALE_RECEIPT_DETAILS data = new AR_EX_SALE_RECEIPT_DETAILS();
            data.receiptId = receiptid;

            StringBuilder buf = new StringBuilder(10000);

            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);
            AR_External_SendCommand(this.terminalNo, S_RECEIPT_DETAILS, ptr, buf, 10000, 10000);

            Marshal.FreeHGlobal(ptr);
            object receipt = null;
            Int32 x = ParseJsonString(buf.ToString(), S_RECEIPT_DETAILS, 0, ref receipt);
            if (receipt != null && x == d_OK)
            {
                originData = receipt;
                return d_OK;
            }
            else
            {
                return d_NOK;
            }

        }

        /// <summary>
        /// Fetches one block of a receipt's details and appends a printable text to response, which
        /// is not cleared first. It returns d_OK once the text is built, or d_NOK when the reply is
        /// not an OK details object.
        /// </summary>
        public Int32 saleReceiptDetailsMethod(Int32 receiptid, Int32 blockNo, ref string response)
        {
            AR_EX_SALE_RECEIPT_DETAILS data = new AR_EX_SALE_RECEIPT_DETAILS();
            data.receiptId = receiptid;
            data.blockNo = blockNo;

            StringBuilder buf = new StringBuilder(10000);

            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);
            AR_External_SendCommand(this.terminalNo, S_RECEIPT_DETAILS, ptr, buf, 10000, 10000);

            Marshal.FreeHGlobal(ptr);
            object receipt = null;
            Int32 x = ParseJsonString(buf.ToString(), S_RECEIPT_DETAILS, 0, ref receipt);
            if (receipt != null && x == d_OK)
            {
                SALE_RECEIPT_DETAILS_DATA details = (SALE_RECEIPT_DETAILS_DATA)receipt;

                // date is a six-digit integer, printed with dots after its second and fourth
                // digits and a leading "20". So digits abcdef become 20ab.cd.ef.
                string d = details.date.ToString();
                d = d.Insert(2, ".");
                d = d.Insert(5, ".");
                d = "20" + d;

                response += "Tarih : " + d + "\t\t";
                response += "Fiş No:" + details.receiptNo.ToString() + "\n";

                // D4 pads the time to four digits before the colon is inserted; for example, 930
                // becomes 0930 and then 09:30.
                string t = details.time.ToString("D4");
                t = t.Insert(2, ":");
                response += "Saat : " + t + "\n\n";

                for (int i = 0; i < details.itemcount; i++)
                {
                    response += (Convert.ToDouble(details.items[i].qty) / 10000).ToString() + "x  ";
                    response += Encoding.UTF8.GetString(details.items[i].DESCR) + "       ";
                    // Discount and surcharge are shown only when non-zero, in currency units with
                    // a minus or plus sign.
                    if (details.discount[i] != 0)
                    {
                        response += "-" + (Convert.ToDouble(details.discount[i]) / 100).ToString();
                    }
                    if (details.surcharge[i] != 0)
                    {
                        response += "+" + (Convert.ToDouble(details.surcharge[i]) / 100).ToString();
                    }
                    // The line total is quantity times unit price, both scaled back from device
                    // units; for example, qty 20000 and price 150 print 3.
                    response += "    " + (Convert.ToDouble(details.items[i].qty) / 10000 * Convert.ToDouble(details.items[i].price) / 100).ToString() + "\n";
                }

                response += "TOPKDV\t\t*" + (Convert.ToDouble(details.totalVat) / 100).ToString() + "\n";
                response += "TOPLAM\t\t*" + (Convert.ToDouble(details.netTotal) / 100).ToString() + "\n";
                if (details.paymentCash != 0)
                {
                    response += "NAKIT\t\t*" + (Convert.ToDouble(details.paymentCash) / 100).ToString() + "\n";
                }
                if (details.paymentCCard != 0)
                {
                    response += "KREDI KARTI\t\t*" + (Convert.ToDouble(details.paymentCCard) / 100).ToString() + "\n";
                }
                if (details.paymentCredit != 0)
                {
                    response += "KUPON\t\t*" + (Convert.ToDouble(details.paymentCredit) / 100).ToString() + "\n";
                }
                if (details.paymentCurrency != 0)
                {
                    response += "DÖVİZ\t\t*" + (Convert.ToDouble(details.paymentCurrency) / 100).ToString() + "\n";
                }

                response += "Z NO:" + details.zNo.ToString() + "\n";

                if (details.paymentItemCount != 0)
                {
                    response += "\nBANKA SLİP\n";
                }
                // One line per bank payment entry, showing operator id, bank text and amount.
                for (int i = 0; i < details.paymentItemCount; i++)
                {
                    response += "ID :  " + details.operatorId[i].ToString() + "   ";
                    response += "Banka : " + details.descr[i] + "\t*" + (Convert.ToDouble(details.amount[i]) / 100).ToString();
                }

                // Shows the block position when the receipt spans several blocks; otherwise it
                // appends a note that every item was retrieved.
                if (details.blockCount != 1)
                {
                    response += " URUN BLOĞU :    " + details.currentBlock + " / " + details.blockCount + "\n";
                }
                else
                {
                    response += "bütün ürünler çekildi.";
                }



                return d_OK;
            }
            return d_NOK;
        }

        /// <summary>
        /// Sends the old and new passwords as integers. On d_NOK, errorcode holds the device's
        /// text; every other result returns d_OK.
        /// </summary>
        public Int32 settingsAdminPassword(Int32 passwordold, Int32 passwordnew,ref string errorcode)
        {
            SETTINGS_ADMIN_PASSWORD data = new SETTINGS_ADMIN_PASSWORD();
            data.passwordold = passwordold;
            data.passwordnew = passwordnew;

            StringBuilder buf = new StringBuilder(10000);

            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);
            AR_External_SendCommand(this.terminalNo, S_ADMIN_PASSWORD, ptr, buf, 10000, 10000);

            if (buf.Length == 0)
            {
                errorcode = "İşlem zaman aşımına uğradı.\n";
            }
            Marshal.FreeHGlobal(ptr);
            object receipt = null;
            Int32 x = ParseJsonString(buf.ToString(), S_ADMIN_PASSWORD, 0, ref receipt);
            if (x == d_NOK)
            {
                errorcode = (String)receipt;
                return d_NOK;
            }
            return d_OK;
        }

        /// <summary>
        /// The password is copied as ASCII into 6 bytes, so more than 6 characters throws before
        /// sending, and non-ASCII characters become '?'. Every result other than d_NOK returns
        /// d_OK.
        /// </summary>
        public Int32 loginCashier(Int32 cashierid, string password,ref string errorcode)
        {
            LOGIN_CASHIER data = new LOGIN_CASHIER();
            data.cashier_id = cashierid;
            data.password = new byte[6];
            Encoding.ASCII.GetBytes(password).CopyTo(data.password, 0);

            StringBuilder buf = new StringBuilder(10000);

            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);
            AR_External_SendCommand(this.terminalNo, L_CASHIER, ptr, buf, 10000, 10000);

            if (buf.Length == 0)
            {
                errorcode = "İşlem zaman aşımına uğradı.\n";
            }
            Marshal.FreeHGlobal(ptr);
            object receipt = null;
            Int32 x = ParseJsonString(buf.ToString(), L_CASHIER, 0, ref receipt);
            if (x == d_NOK)
            {
                errorcode = (String)receipt;
                return d_NOK;
            }
            return d_OK;
        }

        /// <summary>
        /// Sends the numeric admin password. An empty reply returns d_NOK before parsing.
        /// </summary>
        public Int32 loginAdmin(Int32 password,ref string errorcode)
        {
            LOGIN_ADMIN data = new LOGIN_ADMIN();
            data.password = password;

            StringBuilder buf = new StringBuilder(10000);

            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);
            AR_External_SendCommand(this.terminalNo, L_ADMIN, ptr, buf, 10000, 10000);

            Marshal.FreeHGlobal(ptr);
            if (buf.Length == 0)
            {
                errorcode = "İşlem zaman aşımına uğradı.\n";
                return d_NOK;
            }
            object receipt = null;
            Int32 x = ParseJsonString(buf.ToString(), L_ADMIN, 0, ref receipt);
            if (x == d_NOK)
            {
                errorcode = (String)receipt;
                return d_NOK;
            }
            return d_OK;
        }

        /// <summary>
        /// The password is copied as UTF-8 into 6 bytes, so a longer password throws before
        /// sending.
        /// </summary>
        public Int32 loginService(Int32 technicianid, string password,ref string errorcode)
        {
            LOGIN_SERVICE data = new LOGIN_SERVICE();
            data.technician_id = technicianid;
            data.password = new byte[6];
            Encoding.UTF8.GetBytes(password).CopyTo(data.password, 0);

            StringBuilder buf = new StringBuilder(10000);

            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);
            AR_External_SendCommand(this.terminalNo, L_SERVICE, ptr, buf, 10000, 10000);

            Marshal.FreeHGlobal(ptr);
            if (buf.Length == 0)
            {
                errorcode = "İşlem zaman aşımına uğradı.\n";
                return d_NOK;
            }

            object receipt = null;
            Int32 x = ParseJsonString(buf.ToString(), L_SERVICE, 0, ref receipt);
            if (x == d_NOK)
            {
                errorcode = (String)receipt;
                return d_NOK;
            }
            return d_OK;
        }

        /// <summary>
        /// tckn must fit in 11 UTF-8 bytes. amount is sent unchanged.
        /// </summary>
        public Int32 printPharmacyItem(string tckn, Int32 amount,ref string errorcode)
        {
            PRINT_PHARMACY_ITEM data = new PRINT_PHARMACY_ITEM();
            data.TCKN = new byte[11];
            data.amount = amount;
            Encoding.UTF8.GetBytes(tckn).CopyTo(data.TCKN, 0);

            StringBuilder buf = new StringBuilder(10000);

            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);
            AR_External_SendCommand(this.terminalNo, P_PHARMACY_ITEM, ptr, buf, 10000, 10000);
            Marshal.FreeHGlobal(ptr);
            if (buf.Length == 0)
            {
                errorcode = "İşlem zaman aşımına uğradı.\n";
                return d_NOK;
            }
            object receipt = null;
            Int32 x = ParseJsonString(buf.ToString(), P_PHARMACY_ITEM, 0, ref receipt);
            if (x == d_NOK)
            {
                errorcode = (String)receipt;
                return d_NOK;
            }
            return d_OK;
        }

        /// <summary>
        /// length is the character count of text, which equals its byte count only for ASCII text.
        /// text must fit in 128 UTF-8 bytes.
        /// </summary>
        public Int32 printInfoLines(string text, Int32 style, Int32 location,ref string errorcode)
        {
            PRINT_INFO_LINES data = new PRINT_INFO_LINES();
            data.style = style;
            data.location = location;
            data.length = text.Length;
            data.TEXT = new byte[128];
            Encoding.UTF8.GetBytes(text).CopyTo(data.TEXT, 0);

            StringBuilder buf = new StringBuilder(10000);

            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);
            AR_External_SendCommand(this.terminalNo, P_INFO_LINES, ptr, buf, 10000, 10000);
            Marshal.FreeHGlobal(ptr);
            if (buf.Length == 0)
            {
                errorcode = "İşlem zaman aşımına uğradı.\n";
                return d_NOK;
            }
            object receipt = null;
            Int32 x = ParseJsonString(buf.ToString(), P_INFO_LINES, 0, ref receipt);
            if (x == d_NOK)
            {
                errorcode = (String)receipt;
                return d_NOK;
            }
            return d_OK;
        }

        /// <summary>
        /// barcode must fit in 16 UTF-8 bytes; type is sent unchanged.
        /// </summary>
        public Int32 printBarcode(Int32 type, string barcode,ref string errorcode)
        {
            PRINT_BARCODE data = new PRINT_BARCODE();
            data.BARCODE = new byte[16];
            data.type = type;
            Encoding.UTF8.GetBytes(barcode).CopyTo(data.BARCODE, 0);

            StringBuilder buf = new StringBuilder(10000);

            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);
            AR_External_SendCommand(this.terminalNo, P_BARCODE, ptr, buf, 10000, 10000);
            Marshal.FreeHGlobal(ptr);
            if (buf.Length == 0)
            {
                errorcode = "İşlem zaman aşımına uğradı.\n";
                return d_NOK;
            }
            object receipt = null;
            Int32 x = ParseJsonString(buf.ToString(), P_BARCODE, 0, ref receipt);
            if (x == d_NOK)
            {
                errorcode = (String)receipt;
                return d_NOK;
            }
            return d_OK;
        }
        /// <summary>
        /// Adds one Item per section to the caller's list. d_UNKNOWN and d_NULL are reported as
        /// d_OK with nothing added.
        /// </summary>
        public Int32 getSectionsTable(List<Item> sections,ref string errorcode)
        {
            StringBuilder buf = new StringBuilder(10000);
            AR_External_SendCommand(this.terminalNo, G_SECTIONS_TABLE, System.IntPtr.Zero, buf, 10000, 10000);

            if (buf.Length == 0)
            {
                errorcode = "İşlem zaman aşımına uğradı.\n";
                return d_NOK;
            }
            object receipt = null;
            Int32 x = ParseJsonString(buf.ToString(), G_SECTIONS_TABLE, 0, ref receipt);

            if (x == d_OK)
            {
                GET_SECTIONS_TABLE a = (GET_SECTIONS_TABLE)receipt;

                for (Int32 i = 0; i < a.sectionCount; i++)
                {
                    string name = Encoding.UTF8.GetString(a.sections[i].DESCR);

                    // The section's price is converted from hundredths, and its name and id are
                    // passed in; the remaining constructor arguments are fixed values.
                    Item sec = new Item(name, 0, Convert.ToDouble(a.sections[i].price) / 100, a.sections[i].sectionId, 1, "", 0);
                    sec.VatId = a.sections[i].vatId;
                    sec.Limit = a.sections[i].limit;
                    sections.Add(sec);
                }
            }
            else if (x == d_NOK)
            {
                errorcode = (String)receipt;
                return d_NOK;
            }
            return d_OK;

        }
        /// <summary>
        /// Copies the raw rates, still multiplied by 100, into the caller's array, which must have
        /// at least vatCount slots.
        /// </summary>
        public Int32 getVatsTable(Int32[] vats,ref string errorcode)
        {
            StringBuilder buf = new StringBuilder(10000);
            AR_External_SendCommand(this.terminalNo, G_VATS_TABLE, System.IntPtr.Zero, buf, 10000, 10000);

            if (buf.Length == 0)
            {
                errorcode = "İşlem zaman aşımına uğradı.\n";
                return d_NOK;
            }
            object receipt = null;
            Int32 x = ParseJsonString(buf.ToString(), G_VATS_TABLE, 0, ref receipt);

            if (x == d_OK)
            {
                GET_VATS_TABLE a = (GET_VATS_TABLE)receipt;

                for (Int32 i = 0; i < a.vatCount; i++)
                {
                    vats[i] = a.vats[i].vatRate;
                }
            }
            else if (x == d_NOK)
            {
                errorcode = (String)receipt;
                return d_NOK;
            }
            return d_OK;
        }
        /// <summary>
        /// Sends the command with no reply buffer, so the outcome is not seen and the method always
        /// returns d_OK.
        /// </summary>
        public Int32 bankBatchClose()
        {
            AR_External_SendCommand(this.terminalNo, B_BATCH_CLOSE, System.IntPtr.Zero, null, 0, 10000);
            return d_OK;
        }

        /// <summary>
        /// Pads title and text with spaces (byte 32) to their fixed widths; for example, "ABC"
        /// becomes three letters followed by 13 spaces. screen is sent as lcdId and clear as mode.
        /// The method always returns d_OK.
        /// </summary>
        public Int32 printLCDText(Int32 screen, string title, string text, Int32 clear)
        {
            AR_EX_PRINT_LCD_TEXT data = new AR_EX_PRINT_LCD_TEXT();
            data.lcdId = screen;
            data.title = new byte[16];
            Encoding.UTF8.GetBytes(title).CopyTo(data.title, 0);
            Int32 titlelen = Encoding.UTF8.GetByteCount(title);
            for (Int32 i = titlelen; i < 16; i++)
            {
                data.title[i] = 32;
            }
            data.text = new byte[32];
            Encoding.UTF8.GetBytes(text).CopyTo(data.text, 0);
            Int32 textlen = Encoding.UTF8.GetByteCount(text);
            for (Int32 i = textlen; i < 32; i++)
            {
                data.text[i] = 32;
            }
            data.mode = clear;
            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);
            AR_External_SendCommand(this.terminalNo, P_LCD_TEXT, ptr, null, 0, 10000);
            Marshal.FreeHGlobal(ptr);

            return d_OK;
        }

        /// <summary>
        /// Sends O_DRAWER with no payload and no reply buffer, and always returns d_OK.
        /// </summary>
        public Int32 openDrawer()
        {
            AR_External_SendCommand(this.terminalNo, O_DRAWER, System.IntPtr.Zero, null, 0, 10000);
            return d_OK;
        }

        /// <summary>
        /// Feeds exactly one line. The method always returns d_OK because no reply is read.
        /// </summary>
        public Int32 feedPrinterPaper()
        {
            AR_EX_FEED_PRINTER_PAPER data = new AR_EX_FEED_PRINTER_PAPER();
            data.lineNum = 1;
            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(data));
            Marshal.StructureToPtr(data, ptr, false);
            AR_External_SendCommand(this.terminalNo, F_PRINTER_PAPER, ptr, null, 0, 10000);
            Marshal.FreeHGlobal(ptr);
            return d_OK;
        }

        /// <summary>
        /// Passes JSON to the native device list, then reads back the full list with status type 0
        /// and returns its "devices" entries. It uses a local list and does not change the
        /// deviceList field or its file.
        /// </summary>
        public Int32 insertDevices(string jsonData,ref string[] response)
        {
            AR_External_InsertDevices(jsonData);
            StringBuilder buf = new StringBuilder(10000);
            AR_External_GetDeviceList(buf, 0);
            var obj = JsonSerializer.DeserializeFromString<List<JsonObject>>(buf.ToString());
            List<String> deviceList = parseString<List<String>>(obj[0].Child("devices"));
            response = new string[deviceList.Count];
            for (int i = 0; i < deviceList.Count; i++)
            {
                response[i] = deviceList.ElementAt(i);
            }

            return d_OK;
        }

        /// <summary>
        /// Works like insertDevices but removes devices before reading the list back. The local
        /// list shadows the field of the same name.
        /// </summary>
        public Int32 removeDevices(string jsonData,ref string[] response)
        {
            AR_External_RemoveDevices(jsonData);
            StringBuilder buf = new StringBuilder(10000);
            AR_External_GetDeviceList(buf, 0);
            var obj = JsonSerializer.DeserializeFromString<List<JsonObject>>(buf.ToString());
            List<String> deviceList = parseString<List<String>>(obj[0].Child("devices"));
            response = new string[deviceList.Count];
            for (int i = 0; i < deviceList.Count; i++)
            {
                response[i] = deviceList.ElementAt(i);
            }

            return d_OK;
        }

        /// <summary>
        /// Copies the library's version string into res and also writes it to the console.
        /// </summary>
        public void getApiVersion(ref string res)
        {

            IntPtr versionPointer = AR_External_getAPIversion();

            String version = Marshal.PtrToStringAnsi(versionPointer);
            Console.WriteLine(version);
            res = version;
        }

        /// <summary>
        /// Copies count bytes of converted image data into the fixed 1800-byte field. A count above
        /// 1800, or above data.Length, throws. Returns d_OK only when the native call returns 0.
        /// </summary>
        public Int32 programMerchantLogo(Int32 status, Int32 width, Int32 height, Int32 location, byte[] data, Int32 count)
        {
            AR_EX_PROGRAM_MERCHANT_LOGO logo = new AR_EX_PROGRAM_MERCHANT_LOGO();
            logo.status = status;
            logo.width = width;
            logo.height = height; 
            logo.location = location;

            logo.DATA = new byte[1800];

            System.Buffer.BlockCopy(data, 0, logo.DATA, 0, count);
            

            IntPtr ptr = Marshal.AllocHGlobal(Marshal.SizeOf(logo));
            Marshal.StructureToPtr(logo, ptr, false);

            Int32 result = AR_External_SendCommand(this.terminalNo, P_MERCHANT_LOGO, ptr, null, 0, 10000);
            Marshal.FreeHGlobal(ptr);
            return result == 0 ? d_OK : d_NOK;
        }

        /// <summary>
        /// Copies the bitmap into unmanaged memory and lets the library convert it into a second
        /// block of the same size. It then copies totalSize converted bytes into printablePic,
        /// which the caller must size to hold them. More than 1800 bytes is refused with a message
        /// box and d_NOK, matching the logo field. Otherwise the native return value is passed back
        /// as the result.
        /// </summary>
        public Int32 convertBmpToData(ref byte[] originalPic, ref byte[] printablePic, ref ushort xSize, ref ushort ySize,ref ulong totalSize)
        {
            byte[] outBuffer = new byte[originalPic.Length];

            IntPtr original = Marshal.AllocHGlobal(originalPic.Length);
            Marshal.Copy(originalPic, 0, original, originalPic.Length);

            IntPtr printed = Marshal.AllocHGlobal(outBuffer.Length);
            Marshal.Copy(outBuffer, 0, printed, originalPic.Length);

            ushort ret =AR_External_bmpToData(original, printed,ref xSize,ref ySize,ref totalSize);
            Marshal.FreeHGlobal(original);

            if (totalSize > 1800)
            {
                Marshal.FreeHGlobal(printed);
                MessageBox.Show("Resim boyutu çok büyük.");
                return d_NOK;
            }
            Marshal.Copy(printed, printablePic, 0, (int)totalSize);
            Marshal.FreeHGlobal(printed);

            // Logs the converted bytes as lower-case hex.
            var hex = new StringBuilder(originalPic.Length * 2);
            foreach (var b in printablePic)
            {
                hex.AppendFormat("{0:x2}", b);
            }
            Console.Write(hex);

            Console.WriteLine("Ret : " + ret + xSize + " deneme " + ySize + "   " + totalSize );

            return ret;
        }
        #endregion
    }
}
