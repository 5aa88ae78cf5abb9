/*
 * Holds the radio settings the program edits as public arrays on one shared object. These are
 * per-channel tables for the 10M, HF and EU bands, a nine-entry VFO-ME memory, a 409-entry channel
 * table, one-element global settings and sixteen prompt arrays. The constructor builds defaults by
 * running Initialize778gxsysj and then Initialize778Frequency. ReadFileToTemp778 parses a saved
 * binary file into a separate TempData778, and UpdateData778 copies that object's arrays into this
 * instance, so reading alone never changes live data. SaveToFile778 writes fields in exactly the
 * order the reader consumes them, with no per-array length markers, so both must change together.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using EvneRia;

namespace LT778
{
    /// <summary>
    /// Every field except the singleton slot is public, so callers use the arrays directly as well
    /// as through the bounds-checked Get/Set pairs. Defaults load each band group at a multiple of
    /// 40, so channel c of group g sits at index g * 40 + c: 320 entries hold 8 groups and 400 hold
    /// 10. One-element arrays such as Band, Beep and the Public settings keep their value at index
    /// 0. This lets them pass through the same Array.Copy, SaveByteArray and ReadByteArray calls as
    /// the tables.
    /// </summary>
    public class DataLt778
    {

        public int Mode;
        /// <summary>
        /// Backing slot for Instance. It stays null until Instance is first read. The constructor
        /// is public, so other code can still create separate objects that do not share this one.
        /// </summary>
        private static DataLt778 instance;
        /// <summary>
        /// The four EmbeddedInformation strings go into the file as length-prefixed BinaryWriter
        /// strings, just after InitialChannel. A null value is written as an empty string, so after
        /// a save and reload a null comes back as an empty string.
        /// </summary>
        public string EmbeddedInformation1;
        public string EmbeddedInformation2;
        public string EmbeddedInformation3;
        public string EmbeddedInformation4;

        /// <summary>
        /// Set by SaveToFile778 only after the writer has closed without an exception, so a failed
        /// save leaves the previous path in place.
        /// </summary>
        public string currentFilePath778;
        /// <summary>
        /// The first read constructs the shared object, with all default tables built by the
        /// constructor. Every later read returns that same object, so an edit made through Instance
        /// is seen by every other caller that goes through Instance.
        /// </summary>
        public static DataLt778 Instance
        {
            get
            {
                if (instance == null)
                {
                    instance = new DataLt778();
                }
                return instance;
            }
        }
        /// <summary>
        /// Static, so handlers can subscribe before any instance exists. OnDataLoaded778 raises it
        /// with a null sender and passes the loaded object inside the event args, so handlers must
        /// take the data from the args rather than from the sender.
        /// </summary>
        public static event EventHandler<DataLt778LoadedEventArgs> DataLoaded778;

        //Sound promotion time 声音提示时间 
        //Sound promotion information 声音提示信息 
        public event EventHandler RBsoundtime778dataChanged;
        /// <summary>
        /// Both change events carry EventArgs.Empty and are shared by all eight arrays of their
        /// kind, so a handler cannot tell which slot changed. They fire only from the Set methods.
        /// Writes through an array returned by a getter, UpdateData778 and the Initialize778RB
        /// methods change data without raising them.
        /// </summary>
        public event EventHandler RBAudioRate778DataChanged;

        //10M频率表
        public string[] M10Frequencytable = new string[320]; //频率10M

        /// <summary>
        /// The 320 entries form 8 groups of 40. Initialize778Frequency writes 9 only at each
        /// group's first slot (0, 40, …, 280), so the other 312 entries start at the int default of
        /// 0.
        /// </summary>
        public int[] M10CTCSSDCSDecode = new int[320]; //CTCSS-DCS:解码器

        public int[] M10CTCSSDCSEncode = new int[320]; //CTCSS-DCS：编码器

        /// <summary>
        /// This and the byte tables below use the same 8×40 layout as the frequency table: group 2,
        /// channel 5 is index 2 * 40 + 5 = 85. InitializeStorage778 fills each of them with one
        /// value across all 320 entries.
        /// </summary>
        public byte[] M10TSQ = new byte[320];  //静噪平 :SQ

        public byte[] M10Busy = new byte[320]; //忙锁频 :BUSY

        public byte[] M10AMFM = new byte[320]; //AM-FM

        public byte[] M10Rep = new byte[320]; //中继模式:REP

        public byte[] M10RBTone = new byte[320]; //轮询语音:Run call voice

        public byte[] M10AMPower = new byte[320]; //AM功率：3档

        public byte[] M10FMPower = new byte[320]; //FM功率：5档

        public byte[] M10ScanSkip = new byte[320]; //扫描跳过:Scan skip

        public byte[] M10NBANL = new byte[320]; //NB滤波功能:NB filter

        public byte[] M10AMFMLock = new byte[320]; //通道锁定功能：Channel lock

        public byte[] M10REPEnable = new byte[320]; //中继功能开关:REP

        public byte[] M10RBLock = new byte[320]; //轮询功能锁定

        /// <summary>
        /// The five power-level tables default to 1 in every entry. Each is saved and read as 320
        /// raw bytes, in this order, between M10RBLock and M10EMG.
        /// </summary>
        public byte[] M10AMLow = new byte[320]; //AM功率_低功率：1可改，默认0.5w 1w
        public byte[] M10AMMiddle = new byte[320]; //AM功率_中功率：不可改，10w
        public byte[] M10FMLow = new byte[320]; //FM功率_低功率（小）：1可改 默认0.5w 1.5w
        public byte[] M10FMMiddle = new byte[320]; //FM功率 _低功率（中）：1可改 默认1w 2w
        public byte[] M10FMHigh = new byte[320]; //FM功率 _低功率（大）：1可改 默认1.5w 2.5w

        //紧急模式定频，10M频率表
        public byte[] M10EMG = new byte[8]; //组

        /// <summary>
        /// M10EMG, M10EMGAMFM and M10ValidGroup each have 8 entries, the same count as the 10M
        /// groups, and all three default to 1 in every entry. They are written right after
        /// M10FMHigh, M10ValidGroup last.
        /// </summary>
        public byte[] M10EMGAMFM = new byte[8]; //0：AM 1：FM 别的就是空频

        //10M应急模式，记录有效组
        public byte[] M10ValidGroup = new byte[8];

        //HF频率表
        public string[] HFFrequencytable = new string[400]; //频率HF

        /// <summary>
        /// The 400 entries form 10 groups of 40, at offsets 0 to 360. As with 10M, only the first
        /// entry of each group is set to 9 and the rest stay 0.
        /// </summary>
        public int[] HFCTCSSDCSDecode = new int[400]; //CTCSS-DCS:解码器

        public int[] HFCTCSSDCSEncode = new int[400]; //CTCSS-DCS：编码器

        public byte[] HFTSQ = new byte[400];  //静噪平 :SQ

        public byte[] HFBusy = new byte[400]; //忙锁频 :BUSY

        public byte[] HFAMFM = new byte[400]; //AM-FM

        public byte[] HFRep = new byte[400]; //中继模式:REP

        public byte[] HFRBTone = new byte[400]; //轮询语音:Run call voice

        public byte[] HFAMPower = new byte[400]; //AM功率：3档

        public byte[] HFFMPower = new byte[400]; //FM功率：5档

        public byte[] HFScanSkip = new byte[400]; //扫描跳过:Scan skip

        public byte[] HFNBANL = new byte[400]; //NB滤波功能:NB filter

        public byte[] HFAMFMLock = new byte[400]; //通道锁定功能：Channel lock

        public byte[] HFREPEnable = new byte[400]; //中继功能开关:REP

        public byte[] HFRBLock = new byte[400]; //轮询功能锁定

        public byte[] HFAMLow = new byte[400]; //AM功率_低功率：1可改，默认0.5w 1w
        public byte[] HFAMMiddle = new byte[400]; //AM功率_中功率：不可改，10w
        public byte[] HFFMLow = new byte[400]; //FM功率_低功率（小）：1可改 默认0.5w 1.5w
        public byte[] HFFMMiddle = new byte[400]; //FM功率 _低功率（中）：1可改 默认1w 2w
        public byte[] HFFMHigh = new byte[400]; //FM功率 _低功率（大）：1可改 默认1.5w 2.5w

        //紧急模式定频，HF频率表
        public byte[] HFEMG = new byte[10]; //组

        /// <summary>
        /// HFEMG, HFEMGAMFM and HFValidGroup hold 10 entries, as many as there are HF groups, and
        /// all default to 1. In the file they take 30 bytes in total, after HFFMHigh.
        /// </summary>
        public byte[] HFEMGAMFM = new byte[10]; //0：AM 1：FM 别的就是空频

        //HF应急模式，记录有效组
        public byte[] HFValidGroup = new byte[10];


        //EU频率表
        public string[] EUFrequencytable = new string[320]; //频率EU

        /// <summary>
        /// The EU table is 8 groups of 40 loaded from region lists: EU at 0, UK at 40, PL at 80,
        /// DE1 at 120, DE2 at 160, IN at 200, US at 240 and NZ at 280. Both of its tone arrays are
        /// filled with 9 in every entry, unlike the 10M and HF ones, which set only each group's
        /// first slot.
        /// </summary>
        public int[] EUCTCSSDCSDecode = new int[320]; //CTCSS-DCS:解码器

        public int[] EUCTCSSDCSEncode = new int[320]; //CTCSS-DCS：编码器

        public byte[] EUTSQ = new byte[320];  //静噪平 :SQ

        public byte[] EUBusy = new byte[320]; //忙锁频 :BUSY

        /// <summary>
        /// EUAMFM is one of eleven EU arrays that SaveToFile778 writes after the sound-time data
        /// rather than in the EU block. Files without that tail leave these arrays at TempData778's
        /// defaults when read.
        /// </summary>
        public byte[] EUAMFM = new byte[320]; //AM-FM

        public byte[] EURep = new byte[320]; //中继模式:REP

        public byte[] EURBTone = new byte[320]; //轮询语音:Run call voice

        public byte[] EUAMPower = new byte[320]; //AM功率：3档

        public byte[] EUFMPower = new byte[320]; //FM功率：5档

        public byte[] EUScanSkip = new byte[320]; //扫描跳过:Scan skip

        public byte[] EUNBANL = new byte[320]; //NB滤波功能:NB filter

        public byte[] EUAMFMLock = new byte[320]; //通道锁定功能：Channel lock

        public byte[] EUREPEnable = new byte[320]; //中继功能开关:REP

        public byte[] EURBLock = new byte[320]; //轮询功能锁定

        public byte[] EUAMLow = new byte[320]; //AM功率_低功率：1可改，默认0.5w 1w
        public byte[] EUAMMiddle = new byte[320]; //AM功率_中功率：不可改，10w
        public byte[] EUFMLow = new byte[320]; //FM功率_低功率（小）：1可改 默认0.5w 1.5w
        public byte[] EUFMMiddle = new byte[320]; //FM功率 _低功率（中）：1可改 默认1w 2w
        public byte[] EUFMHigh = new byte[320]; //FM功率 _低功率（大）：1可改 默认1.5w 2.5w

        //EU应急模式，记录有效组
        public byte[] EUValidGroup = new byte[8];

        //VFO-ME信道模式
        public string[] VFOMEMFrequencytable = new string[9]; //VFOME信道模式频率存储

        /// <summary>
        /// The VFO-ME arrays have 9 entries each with no group structure. The frequency list
        /// supplies exactly 9 strings, so every slot gets a value. The VFO-ME arrays are neither
        /// saved, read nor copied by UpdateData778.
        /// </summary>
        public int[] VFOMEMCTCSSDCSDecode = new int[9]; //VFOME信道模式的CTCSS-DCS:解码器

        public int[] VFOMEMCTCSSDCSEncode = new int[9]; //VFOME信道模式的CTCSS-DCS：编码器

        public byte[] VFOMEMTSQ = new byte[9];  //VFOME信道模式的静噪平 :SQ

        public byte[] VFOMEMBusy = new byte[9]; //VFOME信道模式忙锁频 :BUSY

        public byte[] VFOMEMAMFM = new byte[9]; //VFOME信道模式的AM-FM　　0:AM 1:FM

        public byte[] VFOMEMRep = new byte[9]; //VFOME信道模式的中继模式:REP 0:OFF  TX 1:ON  TX-OFFSET  RX

        public byte[] VFOMEMRBTone = new byte[9]; //VFOME信道模式的轮询语音:Run call voice 0:OFF 1:ON 

        public byte[] VFOMEMAMPower = new byte[9]; //VFOME信道模式的AM功率：3档 0:L 1:M 2:H

        public byte[] VFOMEMFMPower = new byte[9]; //VFOME信道模式的FM功率：5档 0:L 1:M 2:H

        public byte[] VFOMEMScanSkip = new byte[9]; //VFOME信道模式的扫描跳过:Scan skip 0:OFF  1:ON

        public byte[] VFOMEMNBANL = new byte[9]; //VFOME信道模式的NB滤波功能:NB filter 0:OFF 1:NB 2:ANL

        public byte[] VFOMEMAMFMLock = new byte[9]; //VFOME信道模式的通道锁定功能：Channel lock 0:OFF 1:AM 2:FM

        public byte[] VFOMEMREPEnable = new byte[9]; //VFOME信道模式的中继功能开关:REP 0:OFF  1:ON

        public byte[] VFOMEMRBLock = new byte[9]; //VFOME信道模式的轮询功能锁定　0： OFF 1:ON

        public byte[] VFOMEMAMLow = new byte[9]; //AM功率_低功率：1可改，默认0.5w 1w
        public byte[] VFOMEMAMMiddle = new byte[9]; //AM功率_中功率：不可改，10w
        public byte[] VFOMEMFMLow = new byte[9]; //FM功率_低功率（小）：1可改 默认0.5w 1.5w
        public byte[] VFOMEMFMMiddle = new byte[9]; //FM功率 _低功率（中）：1可改 默认1w 2w
        public byte[] VFOMEMFMHigh = new byte[9]; //FM功率 _低功率（大）：1可改 默认1.5w 2.5w

        /// <summary>
        /// Band and Channel each keep one byte at index 0, and both default to 0. Their Get/Set
        /// methods take an index, but only index 0 is in range: any other index is ignored on set
        /// and reads back as 0. In the file they follow EUValidGroup.
        /// </summary>
        public byte[] Band = new byte[1];//当前频段 10M HF EU
        public byte[] Channel = new byte[1];//频道 0 表示VFO 其余代表信道




        //778频率表
        public string[] Frequencytable = new string[409]; //频率778

        /// <summary>
        /// The channel778 arrays (409 entries each) get no values from either Initialize method, so
        /// ints and bytes start at 0 and Frequencytable entries start as null. SaveToFile778 does
        /// not write them and UpdateData778 does not copy them. In this class they are reached only
        /// through the Get/Set pairs further down.
        /// </summary>
        public int[] channel778CTCSSDCSDecode = new int[409]; //CTCSS-DCS:解码器

        public int[] channel778CTCSSDCSEncode = new int[409]; //CTCSS-DCS：编码器

        public byte[] channel778TSQ = new byte[409];  //静噪平 :SQ

        public byte[] channel778Busy = new byte[409]; //忙锁频 :BUSY

        public byte[] channel778AMFM = new byte[409]; //AM-FM

        public byte[] channel778Rep = new byte[409]; //中继模式:REP

        public byte[] channel778RBTone = new byte[409]; //轮询语音:Run call voice

        public byte[] channel778AMPower = new byte[409]; //AM功率：3档

        public byte[] channel778FMPower = new byte[409]; //FM功率：5档

        public byte[] channel778ScanSkip = new byte[409]; //扫描跳过:Scan skip

        public byte[] channel778NBANL = new byte[409]; //NB滤波功能:NB filter

        public byte[] channel778AMFMLock = new byte[409]; //通道锁定功能：Channel lock

        public byte[] channel778REPEnable = new byte[409]; //中继功能开关:REP

        public byte[] channel778RBLock = new byte[409]; //轮询功能锁定

        public byte[] channel778AMLow = new byte[409]; //AM功率_低功率：1可改，默认0.5w 1w
        public byte[] channel778AMMiddle = new byte[409]; //AM功率_中功率：不可改，10w
        public byte[] channel778FMLow = new byte[409]; //FM功率_低功率（小）：1可改 默认0.5w 1.5w
        public byte[] channel778FMMiddle = new byte[409]; //FM功率 _低功率（中）：1可改 默认1w 2w
        public byte[] channel778FMHigh = new byte[409]; //FM功率 _低功率（大）：1可改 默认1.5w 2.5w

        //紧急模式定频，9-16CH频率表（778）
        public byte[] channel778EMG = new byte[10]; //组

        public byte[] channel778EMGAMFM = new byte[10]; //0：AM 1：FM 别的就是空频

        //9-16CH应急模式，记录有效组
        public byte[] channel778ValidGroup = new byte[11];

        public byte[] DisplayMode = new byte[1];

        public byte[] TimeoutTimer = new byte[1];

        public byte[] ScanMode = new byte[1];

        public byte[] ScanResumeTime = new byte[1];

        /// <summary>
        /// Single global tone values. Because they are int arrays, each is written and read as 4
        /// bytes, while every other one-element setting takes 1 byte.
        /// </summary>
        public int[] PublicCTCSSDCSDecode = new int[1];  //CTCSS-DCS:解码器


        public int[] PublicCTCSSDCSEncode = new int[1]; //CTCSS-DCS：编码器


        public byte[] PublicBusyChannelLockout = new byte[1]; //忙信道锁定/ Busy channel lockout


        /// <summary>
        /// Saved and read between PublicBusyChannelLockout and PublicAMLow. Moving it in only one
        /// of SaveToFile778 and ReadFileToTemp778 would shift every value that follows in the file.
        /// </summary>
        public byte[] PublicData = new byte[1]; //public数据实现值通道 0：A/1：B

        public byte[] PublicAMLow = new byte[1]; //AM功率_低功率：1可改，默认0.5w 1w
        public byte[] PublicAMMiddle = new byte[1]; //AM功率_中功率：不可改，10w
        public byte[] PublicFMLow = new byte[1]; //FM功率_低功率（小）：1可改 默认0.5w 1.5w
        public byte[] PublicFMMiddle = new byte[1]; //FM功率 _低功率（中）：1可改 默认1w 2w
        public byte[] PublicFMHigh = new byte[1]; //FM功率 _低功率（大）：1可改 默认1.5w 2.5w



        public byte[] Beep = new byte[1];


        public byte[] Step = new byte[1];

        public byte[] ECHOLock = new byte[1];

        public byte[] ECHO = new byte[1];

        public byte[] RBFunction = new byte[1];

        public byte[] RBTone = new byte[1];


        public byte[] PublicTSQ = new byte[1];  //静噪平 :SQ

        public byte[] PublicAMFM = new byte[1]; //AM-FM

        public byte[] PublicRep = new byte[1]; //中继模式:REP

        public byte[] PublicAMPower = new byte[1]; //AM功率：3档

        public byte[] PublicFMPower = new byte[1]; //FM功率：5档


        public byte[] PublicNBANL = new byte[1]; //NB滤波功能:NB filter

        public byte[] PublicAMFMLock = new byte[1]; //通道锁定功能：Channel lock

        public byte[] PublicREPEnable = new byte[1]; //中继功能开关:REP

        /// <summary>
        /// InitialGroup and InitialChannel are the last one-element arrays in the file, just before
        /// the four EmbeddedInformation strings. Initialize778gxsysj sets them to 3 and 14.
        /// </summary>
        public byte[] InitialGroup = new byte[1];    //初始化组
        public byte[] InitialChannel = new byte[1];    //初始化频道 


        /// <summary>
        /// Eight 16-byte arrays. Initialize778gxsysj replaces each with a new array, while the Set
        /// methods copy exactly 16 bytes into the array already held. The length therefore stays
        /// 16, and SaveToFile778 writes 16 bytes for each.
        /// </summary>
        public byte[] RBAudioRate778Data1 = new byte[16];
        public byte[] RBAudioRate778Data2 = new byte[16];
        public byte[] RBAudioRate778Data3 = new byte[16];
        public byte[] RBAudioRate778Data4 = new byte[16];
        public byte[] RBAudioRate778Data5 = new byte[16];
        public byte[] RBAudioRate778Data6 = new byte[16];
        public byte[] RBAudioRate778Data7 = new byte[16];
        public byte[] RBAudioRate778Data8 = new byte[16];

        /// <summary>
        /// Eight 14-byte arrays, handled like the audio-rate ones: new arrays at construction,
        /// 14-byte copies on set, and 14 bytes each in the file.
        /// </summary>
        public byte[] RBsoundtime778data1 = new byte[14];
        public byte[] RBsoundtime778data2 = new byte[14];
        public byte[] RBsoundtime778data3 = new byte[14];
        public byte[] RBsoundtime778data4 = new byte[14];
        public byte[] RBsoundtime778data5 = new byte[14];
        public byte[] RBsoundtime778data6 = new byte[14];
        public byte[] RBsoundtime778data7 = new byte[14];
        public byte[] RBsoundtime778data8 = new byte[14];

        /// <summary>
        /// Number of entries Initialize778Frequency copies into each 10M and HF group. The field
        /// initializer runs before the constructor body, so the value is already 1 when defaults
        /// are built. With 1, only the first frequency of each group is filled and the other 39
        /// stay null at construction. A value above 40 makes InitializeStoragestring1 read past the
        /// 40-entry lists and throw IndexOutOfRangeException.
        /// </summary>
        public int Indexsetting = 1;

        /// <summary>
        /// Runs Initialize778gxsysj before Initialize778Frequency. The two write different fields,
        /// so their order does not change the result. Inside Initialize778Frequency, however, the
        /// range and single-index overrides must follow the whole-array fills they modify.
        /// </summary>
        public DataLt778()
        {
            Initialize778gxsysj();
            Initialize778Frequency();
        }

        /// <summary>
        /// Builds the band tables in three stages: frequency lists, then tone values, then
        /// per-channel byte settings. A few range overrides are placed after the fills they change.
        /// A second call rewrites these arrays, but in the 10M and HF frequency tables it rewrites
        /// only the entries it copies. It leaves channel778 data, one-element settings and prompt
        /// arrays alone.
        /// </summary>
        public void Initialize778Frequency()
        {
            //串口手柄部分
            //1、 VFO-ME模式部分
            //VFO-ME model part
            InitializeStoragestring1(VFOMEMFrequencytable, GetFrequenciesForVFOMEM(), 0, 9);
            //2、 1、10M部分
            //2、 1.10M

            InitializeStoragestring1(M10Frequencytable, GetFrequenciesFor10MA(), 0, Indexsetting);
            // Each call copies the first Indexsetting strings of one 40-entry list into the 10M
            // table at that group's offset. With Indexsetting = 1, the group at offset 40 gets
            // only the first value generated from 28.2, formatted as 28.20000, at index 40.
            InitializeStoragestring1(M10Frequencytable, GetFrequenciesFor10MB(), 40, Indexsetting);
            InitializeStoragestring1(M10Frequencytable, GetFrequenciesFor10MC(), 80, Indexsetting);
            InitializeStoragestring1(M10Frequencytable, GetFrequenciesFor10MD(), 120, Indexsetting);
            InitializeStoragestring1(M10Frequencytable, GetFrequenciesFor10ME(), 160, Indexsetting);
            InitializeStoragestring1(M10Frequencytable, GetFrequenciesFor10MF(), 200, Indexsetting);
            InitializeStoragestring1(M10Frequencytable, GetFrequenciesFor10MG(), 240, Indexsetting);
            InitializeStoragestring1(M10Frequencytable, GetFrequenciesFor10MH(), 280, Indexsetting);
            //3、2、HF部分

            InitializeStoragestring1(HFFrequencytable, GetFrequenciesForHFA(), 0, Indexsetting);
            // HF lists B to L fill offsets 40 to 360. The list placed at 360 comes from
            // GetFrequenciesForHFL, and 360 + 40 equals the table length of 400, so no room is
            // left for another group.
            InitializeStoragestring1(HFFrequencytable, GetFrequenciesForHFB(), 40, Indexsetting);
            InitializeStoragestring1(HFFrequencytable, GetFrequenciesForHFC(), 80, Indexsetting);
            InitializeStoragestring1(HFFrequencytable, GetFrequenciesForHFD(), 120, Indexsetting);
            InitializeStoragestring1(HFFrequencytable, GetFrequenciesForHFE(), 160, Indexsetting);
            InitializeStoragestring1(HFFrequencytable, GetFrequenciesForHFF(), 200, Indexsetting);
            InitializeStoragestring1(HFFrequencytable, GetFrequenciesForHFG(), 240, Indexsetting);
            InitializeStoragestring1(HFFrequencytable, GetFrequenciesForHFH(), 280, Indexsetting);
            InitializeStoragestring1(HFFrequencytable, GetFrequenciesForHFI(), 320, Indexsetting);
            InitializeStoragestring1(HFFrequencytable, GetFrequenciesForHFL(), 360, Indexsetting);
            //3、 3、EU部分
            InitializeStoragestring1(EUFrequencytable, GetFrequenciesForEU(), 0, 40);
            // EU groups copy their whole lists, so the count passed must not exceed the list's
            // length. It is 40 for every region list except IN.
            InitializeStoragestring1(EUFrequencytable, GetFrequenciesForUK(), 40, 40);
            InitializeStoragestring1(EUFrequencytable, GetFrequenciesForPL(), 80, 40);
            InitializeStoragestring1(EUFrequencytable, GetFrequenciesForDE1(), 120, 40);
            InitializeStoragestring1(EUFrequencytable, GetFrequenciesForDE2(), 160, 40);
            // The India list has 27 entries, so this group fills indices 200 to 226 and indices
            // 227 to 239 stay null. Passing 40 here would throw when InitializeStoragestring1
            // reads m[27].
            InitializeStoragestring1(EUFrequencytable, GetFrequenciesForIN(), 200, 27);
            InitializeStoragestring1(EUFrequencytable, GetFrequenciesForUS(), 240, 40);
            InitializeStoragestring1(EUFrequencytable, GetFrequenciesForNZ(), 280, 40);

            //对10M频段进行初始化
            CTCSSDCSsingle(M10CTCSSDCSDecode, 0, 9);
            // Sets 9 at the first slot of each remaining 10M group for decode, then the same eight
            // slots for encode. Every other entry keeps 0.
            CTCSSDCSsingle(M10CTCSSDCSDecode, 40, 9);
            CTCSSDCSsingle(M10CTCSSDCSDecode, 80, 9);
            CTCSSDCSsingle(M10CTCSSDCSDecode, 120, 9);
            CTCSSDCSsingle(M10CTCSSDCSDecode, 160, 9);
            CTCSSDCSsingle(M10CTCSSDCSDecode, 200, 9);
            CTCSSDCSsingle(M10CTCSSDCSDecode, 240, 9);
            CTCSSDCSsingle(M10CTCSSDCSDecode, 280, 9);
          
            CTCSSDCSsingle(M10CTCSSDCSEncode, 0, 9);
            CTCSSDCSsingle(M10CTCSSDCSEncode, 40, 9);
            CTCSSDCSsingle(M10CTCSSDCSEncode, 80, 9);
            CTCSSDCSsingle(M10CTCSSDCSEncode, 120, 9);
            CTCSSDCSsingle(M10CTCSSDCSEncode, 160, 9);
            CTCSSDCSsingle(M10CTCSSDCSEncode, 200, 9);
            CTCSSDCSsingle(M10CTCSSDCSEncode, 240, 9);
            CTCSSDCSsingle(M10CTCSSDCSEncode, 280, 9);
           

            // 对HF频段进行初始化          
            CTCSSDCSsingle(HFCTCSSDCSDecode, 0, 9);
            // Same first-slot pattern for the ten HF groups, offsets 0 through 360, decode first
            // and encode after.
            CTCSSDCSsingle(HFCTCSSDCSDecode, 40, 9);
            CTCSSDCSsingle(HFCTCSSDCSDecode, 80, 9);
            CTCSSDCSsingle(HFCTCSSDCSDecode, 120, 9);
            CTCSSDCSsingle(HFCTCSSDCSDecode, 160, 9);
            CTCSSDCSsingle(HFCTCSSDCSDecode, 200, 9);
            CTCSSDCSsingle(HFCTCSSDCSDecode, 240, 9);
            CTCSSDCSsingle(HFCTCSSDCSDecode, 280, 9);
            CTCSSDCSsingle(HFCTCSSDCSDecode, 320, 9);
            CTCSSDCSsingle(HFCTCSSDCSDecode, 360, 9);
         

            CTCSSDCSsingle(HFCTCSSDCSEncode, 0, 9);
            CTCSSDCSsingle(HFCTCSSDCSEncode, 40, 9);
            CTCSSDCSsingle(HFCTCSSDCSEncode, 80, 9);
            CTCSSDCSsingle(HFCTCSSDCSEncode, 120, 9);
            CTCSSDCSsingle(HFCTCSSDCSEncode, 160, 9);
            CTCSSDCSsingle(HFCTCSSDCSEncode, 200, 9);
            CTCSSDCSsingle(HFCTCSSDCSEncode, 240, 9);
            CTCSSDCSsingle(HFCTCSSDCSEncode, 280, 9);
            CTCSSDCSsingle(HFCTCSSDCSEncode, 320, 9);
            CTCSSDCSsingle(HFCTCSSDCSEncode, 360, 9);
      

            // 对EU频段进行初始化
            InitializeStorage778int(EUCTCSSDCSDecode, 9);
            // Encode gets the same 9 as decode across all 320 EU entries, not just the group
            // starts.
            InitializeStorage778int(EUCTCSSDCSEncode, 9);

            // 对VFOMEM频段进行初始化
            InitializeStorage778int(VFOMEMCTCSSDCSDecode, 9);
            // As with EU, both VFO-ME tone arrays get 9 in all nine entries.
            InitializeStorage778int(VFOMEMCTCSSDCSEncode, 9);
            
            //紧急模式定频，10M频率表
            InitializeStorage778(M10EMG, 1); //组
            // M10EMG, M10EMGAMFM and M10ValidGroup get 1 in all eight entries.
            InitializeStorage778(M10EMGAMFM, 1  ); //0：AM 1：FM 别的就是空频

            InitializeStorage778(M10ValidGroup, 1);

            InitializeStorage778(M10TSQ, 0);

            InitializeStorage778(M10Busy, 0);

            InitializeStorage778(M10AMFM,  1 );

            InitializeStorage778(M10Rep, 0);

            InitializeStorage778(M10RBTone,1 );

            InitializeStorage778(M10AMPower, 0);

            InitializeStorage778(M10FMPower,  0);

            InitializeStorage778(M10ScanSkip, 0);

            // NBANL defaults to 1 in all four tables that have it (10M, HF, EU and VFO-ME), the
            // same value Initialize778gxsysj gives PublicNBANL.
            InitializeStorage778(M10NBANL, 1);

            InitializeStorage778(M10AMFMLock, 0);

            InitializeStorage778(M10REPEnable, 0);

            InitializeStorage778(M10RBLock,  0);

            // The five power-level tables default to 1 in every band, matching the one-element
            // Public power values set in Initialize778gxsysj.
            InitializeStorage778(M10AMLow, 1);
            InitializeStorage778(M10AMMiddle, 1);
            InitializeStorage778(M10FMLow, 1 );
            InitializeStorage778(M10FMMiddle, 1 );
            InitializeStorage778(M10FMHigh, 1);

            //紧急模式定频，HF频率表
            InitializeStorage778(HFEMG, 1); //组
            InitializeStorage778(HFEMGAMFM,1 ); //0：AM 1：FM 别的就是空频
            InitializeStorage778(HFValidGroup, 1);

            InitializeStorage778(HFTSQ, 0);

            InitializeStorage778(HFBusy, 0);

            // HF channels default to 1 in HFAMFM, like 10M. Unlike EU, no range override follows.
            InitializeStorage778(HFAMFM, 1);

            InitializeStorage778(HFRep, 0);

            InitializeStorage778(HFRBTone, 1);

            InitializeStorage778(HFAMPower,0);

            InitializeStorage778(HFFMPower, 0);

            InitializeStorage778(HFScanSkip, 0);

            InitializeStorage778(HFNBANL, 1);

            InitializeStorage778(HFAMFMLock, 0);

            InitializeStorage778(HFREPEnable, 0);

            InitializeStorage778(HFRBLock, 0);

            InitializeStorage778(HFAMLow, 1);
            InitializeStorage778(HFAMMiddle, 1);
            InitializeStorage778(HFFMLow,   1 );
            InitializeStorage778(HFFMMiddle,1 );
            InitializeStorage778(HFFMHigh,  1);
            //EU部分
            InitializeStorage778(EUTSQ, 0);

            InitializeStorage778(EUBusy, 0);

            InitializeStorage778(EUAMFM, 1  );

            // Must stay after the fill with 1 above it. This call rewrites indices 240 to 279, the
            // group loaded from the US list, to 0. Swapping the two lines would leave the whole
            // table at 1.
            InitializeStoragedlwz(EUAMFM, 0, 240, 280);

            InitializeStorage778(EURep, 0);

            InitializeStorage778(EURBTone, 1 );

            InitializeStorage778(EUAMPower, 0 );

            InitializeStorage778(EUFMPower,  0 );

            InitializeStorage778(EUScanSkip, 0);

            InitializeStorage778(EUNBANL, 1);

            InitializeStorage778(EUAMFMLock,  0);

            // These three range writes come after the fill with 0 and set the UK (40–79), DE2
            // (160–199) and US (240–279) groups to 1. Placed before the fill, they would be
            // erased.
            InitializeStoragedlwz(EUAMFMLock, 1, 40, 80);

            InitializeStoragedlwz(EUAMFMLock, 1, 160, 200);

            InitializeStoragedlwz(EUAMFMLock, 1, 240, 280);
 
            InitializeStorage778(EUREPEnable, 0);

            InitializeStorage778(EURBLock, 0);

            InitializeStorage778(EUAMLow, 1);
            InitializeStorage778(EUAMMiddle, 1);
            InitializeStorage778(EUFMLow, 1);
            InitializeStorage778(EUFMMiddle, 1);
            InitializeStorage778(EUFMHigh,  1 );

            // EUValidGroup has 8 entries, all set to 1. In the file it is the last array of the EU
            // block, just before Band.
            InitializeStorage778(EUValidGroup, 1);

            InitializeStorage778(VFOMEMTSQ, 0);

            InitializeStorage778(VFOMEMBusy, 0);

            InitializeStorage778(VFOMEMAMFM, 1  );

            InitializeStorage778(VFOMEMRep, 0);

            InitializeStorage778(VFOMEMRBTone, 1 );

            InitializeStorage778(VFOMEMAMPower, 0 );

            InitializeStorage778(VFOMEMFMPower,  0 );

            InitializeStorage778(VFOMEMScanSkip,  0 );

            InitializeStorage778(VFOMEMNBANL, 1);

            InitializeStorage778(VFOMEMAMFMLock, 0);

            InitializeStorage778(VFOMEMREPEnable, 0);
            InitializeStorage778(VFOMEMRBLock, 0);

            InitializeStorage778(VFOMEMAMLow,1 );
            InitializeStorage778(VFOMEMAMMiddle, 1);
            InitializeStorage778(VFOMEMFMLow, 1 );
            InitializeStorage778(VFOMEMFMMiddle,1);
            InitializeStorage778(VFOMEMFMHigh, 1);

            // These two single-index writes follow the fills with 0 for VFOMEMScanSkip and
            // VFOMEMREPEnable, so in both arrays entry 0 is 1 and entries 1 to 8 are 0. Moved
            // above the fills, they would be erased.
            InitializeStoragedg778(VFOMEMScanSkip, 0,   1);

            InitializeStoragedg778(VFOMEMREPEnable, 0,  1);


        }


        /// <summary>
        /// Sets defaults outside the band tables: Band and Channel, the sixteen prompt arrays,
        /// every one-element setting and the four embedded strings. It replaces the prompt arrays
        /// with new objects, so a reference a caller took from a prompt getter before a later call
        /// keeps pointing at the old array.
        /// </summary>
        public void Initialize778gxsysj()
        {

            // Uses the bounds-checked single write, so index 0 of each one-element array gets 0.
            InitializeStoragedg778(Band, 0,   1);
            InitializeStoragedg778(Channel, 0,  1);

            Initialize778RBAudioRateData1();
            Initialize778RBAudioRateData2();
            Initialize778RBAudioRateData3();
            Initialize778RBAudioRateData4();
            Initialize778RBAudioRateData5();
            Initialize778RBAudioRateData6();
            Initialize778RBAudioRateData7();
            Initialize778RBAudioRateData8();

            Initialize778RBsoundtimedata1();
            Initialize778RBsoundtimedata2();
            Initialize778RBsoundtimedata3();
            Initialize778RBsoundtimedata4();
            Initialize778RBsoundtimedata5();
            Initialize778RBsoundtimedata6();
            Initialize778RBsoundtimedata7();
            Initialize778RBsoundtimedata8();


            DisplayMode[0] = 0;
            // TimeoutTimer starts at 12. It is the only nonzero value among DisplayMode,
            // TimeoutTimer, ScanMode and ScanResumeTime.
            TimeoutTimer[0] = 12;
            ScanMode[0] = 0;
            ScanResumeTime[0] = 0;

            // Beep and RBFunction start at 1; Step, ECHOLock and ECHO start at 0. The one-element
            // RBTone is not assigned here and keeps the 0 it was allocated with.
            Beep[0] = 1;
            Step[0] = 0;
            ECHOLock[0] = 0;

            ECHO[0] = 0;
            RBFunction[0] = 1;

            // The global tone defaults of 9 match the value Initialize778Frequency writes into the
            // per-channel tone arrays.
            PublicCTCSSDCSDecode[0] = 9;

            PublicCTCSSDCSEncode[0] = 9;
            PublicTSQ[0] = 0;

            PublicBusyChannelLockout[0] = 0;

            // PublicAMFM, PublicData, PublicNBANL and the five Public power tiers start at 1.
            // PublicTSQ, PublicBusyChannelLockout, PublicRep, PublicAMPower, PublicFMPower,
            // PublicAMFMLock and PublicREPEnable start at 0.
            PublicAMFM[0] = 1;

            PublicRep[0] = 0;

            PublicAMPower[0] = 0;


            PublicFMPower[0] = 0;
          
            PublicData[0] = 1;

            PublicNBANL[0] = 1 ;

            PublicAMFMLock[0] = 0;

            PublicREPEnable[0] = 0;

            PublicAMLow[0] = 1;
            PublicAMMiddle[0] = 1;
            PublicFMLow[0] = 1;
            PublicFMMiddle[0] = 1;
            PublicFMHigh[0] = 1;

            InitialGroup[0] = 3;    //初始化组
            InitialChannel[0] = 14;

            // The embedded strings start as empty strings, and SaveToFile778 writes them as they
            // are.
            EmbeddedInformation1 = "";
            EmbeddedInformation2 = "";
            EmbeddedInformation3 = "";
            EmbeddedInformation4 = "";
        }
        //初始化启动页面针对字段初始化
        public void InitializeStoragedlwz(byte[] storage, byte m, int qs, int js)
        {
            //Range initialization function: this function assigns the value m to the elements of the array from index qs up to (not including) js.
            for (int c = qs; c < js; c++)
            {
                // For example, qs = 240 and js = 280 write 40 entries, indices 240 through 279. If
                // qs is not below js nothing is written. A js past the array length throws
                // IndexOutOfRangeException after the in-range entries have already been written.
                storage[c] = m;
            }
        }

        //CTCDCS的
        public void CTCSSDCSsingle(int[] CTCDCS, int index, int value)
        {
            // Writes one int with no bounds check, unlike InitializeStoragedg778. An index outside
            // the array throws IndexOutOfRangeException.
            CTCDCS[index] = value;
        }
        //按照顺序进行初始化频率值（串口手柄）
        public void InitializeStoragestring1(string[] storage, string[] m, int s,int k)
        {
            
            // Copies k items from m into storage, starting at s. Because s is a value parameter,
            // advancing it does not change the caller's offset. m must hold at least k items and
            // storage at least s + k. For the IN group, s = 200 and k = 27 fill indices 200 to
            // 226.
            for (int c = 0; c < k; c++)
            {
                storage[s] = m[c];
                s = s + 1;
            }
            
        }
        //原来的字段部分
        private string[] GetFrequenciesForVFOMEM()
        {
            // Nine strings, one per VFO-ME slot. The first, 29.60000, lies outside the
            // 26.965–27.405 span of the other eight.
            return new string[] {   "29.60000",
                                     "26.96500",
                                     "27.00500",
                                     "27.06500",
                                     "27.10500",
                                     "27.18500",
                                     "27.22500",
                                     "27.30500",
                                     "27.40500"
                                  };
        }
        private string[] GetFrequenciesForHFA()
        {
            // Forty fixed strings starting at 25.61500. Values step by 0.010 but skip one step
            // after every fourth entry, for example 25.63500 to 25.65500. Index 22 holds 25.90500,
            // above indices 23 and 24, so the list is not in ascending order and must not be
            // searched as if sorted.
            return new string[] {   "25.61500",
                                    "25.62500",
                                     "25.63500",
                                     "25.65500",
                                     "25.66500",
                                     "25.67500",
                                     "25.68500",
                                     "25.70500",
                                     "25.71500",
                                     "25.72500",
                                     "25.73500",
                                     "25.75500",
                                     "25.76500",
                                     "25.77500",
                                     "25.78500",
                                     "25.80500",
                                     "25.81500",
                                     "25.82500",
                                     "25.83500",
                                     "25.85500",
                                     "25.86500",
                                     "25.87500",
                                    "25.90500",
                                     "25.88500",
                                     "25.89500",
                                     "25.91500",
                                     "25.92500",
                                     "25.93500",
                                     "25.94500",
                                     "25.95500",
                                     "25.96500",
                                     "25.97500",
                                     "25.98500",
                                     "25.99500",
                                     "26.00500",
                                     "26.01500",
                                     "26.02500",
                                     "26.03500",
                                     "26.04500",
                                     "26.05500"

                                   };
        }
        /// <summary>
        /// Same pattern as HFA starting at 26.06500: 0.010 steps with a skipped step after each
        /// four, and index 22 (26.35500) above indices 23 and 24.
        /// </summary>
        private string[] GetFrequenciesForHFB()
        {
            //26.065-26.505 BC
            return new string[] {   "26.06500",
                                     "26.07500",
                                     "26.08500",
                                     "26.10500",
                                     "26.11500",
                                     "26.12500",
                                     "26.13500",
                                     "26.15500",
                                     "26.16500",
                                     "26.17500",
                                     "26.18500",
                                     "26.20500",
                                     "26.21500",
                                     "26.22500",
                                     "26.23500",
                                     "26.25500",
                                     "26.26500",
                                     "26.27500",
                                     "26.28500",
                                     "26.30500",
                                     "26.31500",
                                     "26.32500",
                                     "26.35500",
                                     "26.33500",
                                     "26.34500",
                                     "26.36500",
                                     "26.37500",
                                     "26.38500",
                                     "26.39500",
                                     "26.40500",
                                     "26.41500",
                                     "26.42500",
                                     "26.43500",
                                     "26.44500",
                                     "26.45500",
                                     "26.46500",
                                     "26.47500",
                                     "26.48500",
                                     "26.49500",
                                     "26.50500"
                                   };

        }
        /// <summary>
        /// Same pattern starting at 26.51500. Index 22 is 26.80500, placed before 26.78500 and
        /// 26.79500.
        /// </summary>
        private string[] GetFrequenciesForHFC()
        {
            //26.515-26.955CD
            return new string[] {   "26.51500",
                                     "26.52500",
                                     "26.53500",
                                     "26.55500",
                                     "26.56500",
                                     "26.57500",
                                     "26.58500",
                                     "26.60500",
                                     "26.61500",
                                     "26.62500",
                                     "26.63500",
                                     "26.65500",
                                     "26.66500",
                                     "26.67500",
                                     "26.68500",
                                     "26.70500",
                                     "26.71500",
                                     "26.72500",
                                     "26.73500",
                                     "26.75500",
                                     "26.76500",
                                     "26.77500",
                                     "26.80500",
                                     "26.78500",
                                     "26.79500",
                                     "26.81500",
                                     "26.82500",
                                     "26.83500",
                                     "26.84500",
                                     "26.85500",
                                     "26.86500",
                                     "26.87500",
                                     "26.88500",
                                     "26.89500",
                                     "26.90500",
                                     "26.91500",
                                     "26.92500",
                                     "26.93500",
                                     "26.94500",
                                     "26.95500"
                                   };

        }
        /// <summary>
        /// Entry for entry the same values as the EU, DE1 and US lists. Each method builds its own
        /// array, so editing one list does not change the others.
        /// </summary>
        private string[] GetFrequenciesForHFD()
        {
            //26.965-27.405DE
            return new string[] {    "26.96500",
                                     "26.97500",
                                     "26.98500",
                                     "27.00500",
                                     "27.01500",
                                     "27.02500",
                                     "27.03500",
                                     "27.05500",
                                     "27.06500",
                                     "27.07500",
                                     "27.08500",
                                     "27.10500",
                                     "27.11500",
                                     "27.12500",
                                     "27.13500",
                                     "27.15500",
                                     "27.16500",
                                     "27.17500",
                                     "27.18500",
                                     "27.20500",
                                     "27.21500",
                                     "27.22500",
                                     "27.25500",
                                     "27.23500",
                                     "27.24500",
                                     "27.26500",
                                     "27.27500",
                                     "27.28500",
                                     "27.29500",
                                     "27.30500",
                                     "27.31500",
                                     "27.32500",
                                     "27.33500",
                                     "27.34500",
                                     "27.35500",
                                     "27.36500",
                                     "27.37500",
                                     "27.38500",
                                     "27.39500",
                                     "27.40500"
                                   };

        }
        /// <summary>
        /// Same pattern starting at 27.41500, with 27.70500 at index 22.
        /// </summary>
        private string[] GetFrequenciesForHFE()
        {
            //27.415-27.855
            return new string[] {    "27.41500",
                                     "27.42500",
                                     "27.43500",
                                     "27.45500",
                                     "27.46500",
                                     "27.47500",
                                     "27.48500",
                                     "27.50500",
                                     "27.51500",
                                     "27.52500",
                                     "27.53500",
                                     "27.55500",
                                     "27.56500",
                                     "27.57500",
                                     "27.58500",
                                     "27.60500",
                                     "27.61500",
                                     "27.62500",
                                     "27.63500",
                                     "27.65500",
                                     "27.66500",
                                     "27.67500",
                                     "27.70500",
                                     "27.68500",
                                     "27.69500",
                                     "27.71500",
                                     "27.72500",
                                     "27.73500",
                                     "27.74500",
                                     "27.75500",
                                     "27.76500",
                                     "27.77500",
                                     "27.78500",
                                     "27.79500",
                                     "27.80500",
                                     "27.81500",
                                     "27.82500",
                                     "27.83500",
                                     "27.84500",
                                     "27.85500"
                                   };
        }
        /// <summary>
        /// Starts at 27.86500 and crosses 28.00000 inside the list. Index 22 is 28.15500.
        /// </summary>
        private string[] GetFrequenciesForHFF()
        {
            //27.865-28.305
            return new string[] {     "27.86500",
                                     "27.87500",
                                     "27.88500",
                                     "27.90500",
                                     "27.91500",
                                     "27.92500",
                                     "27.93500",
                                     "27.95500",
                                     "27.96500",
                                     "27.97500",
                                     "27.98500",
                                     "28.00500",
                                     "28.01500",
                                     "28.02500",
                                     "28.03500",
                                     "28.05500",
                                     "28.06500",
                                     "28.07500",
                                     "28.08500",
                                     "28.10500",
                                     "28.11500",
                                     "28.12500",
                                     "28.15500",
                                     "28.13500",
                                     "28.14500",
                                     "28.16500",
                                     "28.17500",
                                     "28.18500",
                                     "28.19500",
                                     "28.20500",
                                     "28.21500",
                                     "28.22500",
                                     "28.23500",
                                     "28.24500",
                                     "28.25500",
                                     "28.26500",
                                     "28.27500",
                                     "28.28500",
                                     "28.29500",
                                     "28.30500"
                                   };
        }
        /// <summary>
        /// Starts at 28.31500, with 28.60500 out of order at index 22.
        /// </summary>
        private string[] GetFrequenciesForHFG()
        {
            //28.315-28.755
            return new string[] {    "28.31500",
                                     "28.32500",
                                     "28.33500",
                                     "28.35500",
                                     "28.36500",
                                     "28.37500",
                                     "28.38500",
                                     "28.40500",
                                     "28.41500",
                                     "28.42500",
                                     "28.43500",
                                     "28.45500",
                                     "28.46500",
                                     "28.47500",
                                     "28.48500",
                                     "28.50500",
                                     "28.51500",
                                     "28.52500",
                                     "28.53500",
                                     "28.55500",
                                     "28.56500",
                                     "28.57500",
                                     "28.60500",
                                     "28.58500",
                                     "28.59500",
                                     "28.61500",
                                     "28.62500",
                                     "28.63500",
                                     "28.64500",
                                     "28.65500",
                                     "28.66500",
                                     "28.67500",
                                     "28.68500",
                                     "28.69500",
                                     "28.70500",
                                     "28.71500",
                                     "28.72500",
                                     "28.73500",
                                     "28.74500",
                                     "28.75500"
                                   };
        }
        /// <summary>
        /// Starts at 28.76500 and ends at 29.20500. Index 22 is 29.05500.
        /// </summary>
        private string[] GetFrequenciesForHFH()
        {
            //28.765-29.205
            return new string[] {   "28.76500",
                                     "28.77500",
                                     "28.78500",
                                     "28.80500",
                                     "28.81500",
                                     "28.82500",
                                     "28.83500",
                                     "28.85500",
                                     "28.86500",
                                     "28.87500",
                                     "28.88500",
                                     "28.90500",
                                     "28.91500",
                                     "28.92500",
                                     "28.93500",
                                     "28.95500",
                                     "28.96500",
                                     "28.97500",
                                     "28.98500",
                                     "29.00500",
                                     "29.01500",
                                     "29.02500",
                                     "29.05500",
                                     "29.03500",
                                     "29.04500",
                                     "29.06500",
                                     "29.07500",
                                     "29.08500",
                                     "29.09500",
                                     "29.10500",
                                     "29.11500",
                                     "29.12500",
                                     "29.13500",
                                     "29.14500",
                                     "29.15500",
                                     "29.16500",
                                     "29.17500",
                                     "29.18500",
                                     "29.19500",
                                     "29.20500"
                                   };
        }
        /// <summary>
        /// Loaded at offset 320, from 29.21500 to 29.65500, with 29.50500 at index 22.
        /// </summary>
        private string[] GetFrequenciesForHFI()
        {
            //29.215-29.655
            return new string[] {     "29.21500",
                                     "29.22500",
                                     "29.23500",
                                     "29.25500",
                                     "29.26500",
                                     "29.27500",
                                     "29.28500",
                                     "29.30500",
                                     "29.31500",
                                     "29.32500",
                                     "29.33500",
                                     "29.35500",
                                     "29.36500",
                                     "29.37500",
                                     "29.38500",
                                     "29.40500",
                                     "29.41500",
                                     "29.42500",
                                     "29.43500",
                                     "29.45500",
                                     "29.46500",
                                     "29.47500",
                                     "29.50500",
                                     "29.48500",
                                     "29.49500",
                                     "29.51500",
                                     "29.52500",
                                     "29.53500",
                                     "29.54500",
                                     "29.55500",
                                     "29.56500",
                                     "29.57500",
                                     "29.58500",
                                     "29.59500",
                                     "29.60500",
                                     "29.61500",
                                     "29.62500",
                                     "29.63500",
                                     "29.64500",
                                     "29.65500"
                                   };
        }
        /// <summary>
        /// Last HF list, loaded at offset 360. It runs to 30.10500, with 29.95500 at index 22.
        /// </summary>
        private string[] GetFrequenciesForHFL()
        {
            //29.665-30.105
            return new string[] {    "29.66500",
                                     "29.67500",
                                     "29.68500",
                                     "29.70500",
                                     "29.71500",
                                     "29.72500",
                                     "29.73500",
                                     "29.75500",
                                     "29.76500",
                                     "29.77500",
                                     "29.78500",
                                     "29.80500",
                                     "29.81500",
                                     "29.82500",
                                     "29.83500",
                                     "29.85500",
                                     "29.86500",
                                     "29.87500",
                                     "29.88500",
                                     "29.90500",
                                     "29.91500",
                                     "29.92500",
                                     "29.95500",
                                     "29.93500",
                                     "29.94500",
                                     "29.96500",
                                     "29.97500",
                                     "29.98500",
                                     "29.99500",
                                     "30.00500",
                                     "30.01500",
                                     "30.02500",
                                     "30.03500",
                                     "30.04500",
                                     "30.05500",
                                     "30.06500",
                                     "30.07500",
                                     "30.08500",
                                     "30.09500",
                                     "30.10500"
                                   };
        }
        /// <summary>
        /// Generated rather than listed: 40 values from 28 in steps of 0.005, the last being 28 +
        /// 39 × 0.005 = 28.195, formatted as 28.19500.
        /// </summary>
        private string[] GetFrequenciesFor10MA()
        {
            //28.0-28.195
            return GenerateFrequencies(28, 0.005);
        }
        private string[] GetFrequenciesFor10MB()
        {
            //28.2-28.395
            return GenerateFrequencies(28.2, 0.005);
        }
        private string[] GetFrequenciesFor10MC()
        {
            //28.4-28.595
            return GenerateFrequencies(28.4, 0.005);
        }
        private string[] GetFrequenciesFor10MD()
        {
            //28.6-28.795
            return GenerateFrequencies(28.6, 0.005);
        }
        private string[] GetFrequenciesFor10ME()
        {
            //28.8-28.995
            return GenerateFrequencies(28.8, 0.005);
        }
        private string[] GetFrequenciesFor10MF()
        {
            //29.0-29.195
            return GenerateFrequencies(29.0, 0.005);
        }
        private string[] GetFrequenciesFor10MG()
        {
            //29.2-29.395
            return GenerateFrequencies(29.2, 0.005);
        }
        private string[] GetFrequenciesFor10MH()
        {
            //29.4-29.595
            return GenerateFrequencies(29.4, 0.005);
        }
        /// <summary>
        /// 10MI and 10ML produce the spans starting at 29.6 and 29.8. The 10M table has room for
        /// eight groups, offsets 0 to 280, and Initialize778Frequency loads lists A to H into it.
        /// </summary>
        private string[] GetFrequenciesFor10MI()
        {
            //29.6-29.795
            return GenerateFrequencies(29.6, 0.005);
        }
        private string[] GetFrequenciesFor10ML()
        {
            //29.8-29.995
            return GenerateFrequencies(29.8, 0.005);
        }

        /// <summary>
        /// Always returns 40 strings. Each value is computed as start + i × increment, so the
        /// floating-point error of one entry does not carry into the next. F5 then rounds to five
        /// decimals; for example, start 28, increment 0.005 and i = 39 give 28.19500.
        /// </summary>
        private string[] GenerateFrequencies(double startFrequency, double increment)
        {
            int frequencyCount = 40;
            string[] frequencies = new string[frequencyCount];

            for (int i = 0; i < frequencyCount; i++)
            {
                // ToString("F5") formats with the current culture, so the decimal separator
                // follows the system settings, while the hand-written lists always contain a
                // point.
                frequencies[i] = (startFrequency + i * increment).ToString("F5");
            }

            return frequencies;
        }
        /// <summary>
        /// Same 40 values as HFD, DE1 and US, including 27.25500 out of order at index 22.
        /// </summary>
        private string[] GetFrequenciesForEU()
        {
            //26.965-27.405
            return new string[] {     "26.96500",
                                      "26.97500",
                                      "26.98500",
                                      "27.00500",
                                      "27.01500",
                                      "27.02500",
                                      "27.03500",
                                      "27.05500",
                                      "27.06500",
                                      "27.07500",
                                      "27.08500",
                                      "27.10500",
                                      "27.11500",
                                      "27.12500",
                                      "27.13500",
                                      "27.15500",
                                      "27.16500",
                                      "27.17500",
                                      "27.18500",
                                      "27.20500",
                                      "27.21500",
                                      "27.22500",
                                      "27.25500",
                                      "27.23500",
                                      "27.24500",
                                      "27.26500",
                                      "27.27500",
                                      "27.28500",
                                      "27.29500",
                                      "27.30500",
                                      "27.31500",
                                      "27.32500",
                                      "27.33500",
                                      "27.34500",
                                      "27.35500",
                                      "27.36500",
                                      "27.37500",
                                      "27.38500",
                                      "27.39500",
                                      "27.40500"
                                   };
        }
        /// <summary>
        /// Unlike the other 40-entry lists, this one is in ascending order and evenly spaced, 0.010
        /// apart from 27.60125 to 27.99125, with no skipped steps: 27.60125 + 39 × 0.010 =
        /// 27.99125.
        /// </summary>
        private string[] GetFrequenciesForUK()
        {
            //27.60125-27.99125（英国）
            return new string[] {    "27.60125",
                                     "27.61125",
                                     "27.62125",
                                     "27.63125",
                                     "27.64125",
                                     "27.65125",
                                     "27.66125",
                                     "27.67125",
                                     "27.68125",
                                     "27.69125",
                                     "27.70125",
                                     "27.71125",
                                     "27.72125",
                                     "27.73125",
                                     "27.74125",
                                     "27.75125",
                                     "27.76125",
                                     "27.77125",
                                     "27.78125",
                                     "27.79125",
                                     "27.80125",
                                     "27.81125",
                                     "27.82125",
                                     "27.83125",
                                     "27.84125",
                                     "27.85125",
                                     "27.86125",
                                     "27.87125",
                                     "27.88125",
                                     "27.89125",
                                     "27.90125",
                                     "27.91125",
                                     "27.92125",
                                     "27.93125",
                                     "27.94125",
                                     "27.95125",
                                     "27.96125",
                                     "27.97125",
                                    "27.98125",
                                     "27.99125"
                                   };
        }

        /// <summary>
        /// Each value is 0.005 below the matching EU entry, with the same skipped steps and the
        /// same out-of-order index 22 (27.25000).
        /// </summary>
        private string[] GetFrequenciesForPL()
        {
            //26.960-27.400（波兰）
            return new string[] { "26.96000", "26.97000", "26.98000",
                                     "27.00000", "27.01000", "27.02000",
                                     "27.03000",
                                     "27.05000", "27.06000", "27.07000",
                                     "27.08000",
                                     "27.10000", "27.11000", "27.12000",
                                     "27.13000",
                                     "27.15000", "27.16000", "27.17000",
                                     "27.18000",
                                     "27.20000", "27.21000", "27.22000",
                                     "27.25000", "27.23000", "27.24000",
                                     "27.26000", "27.27000", "27.28000",
                                     "27.29000", "27.30000", "27.31000",
                                     "27.32000", "27.33000", "27.34000",
                                     "27.35000", "27.36000", "27.37000",
                                     "27.38000", "27.39000", "27.40000"
                                  };
        }

        /// <summary>
        /// Same values as the EU list. It is loaded at offset 120, so its entries fill indices 120
        /// to 159.
        /// </summary>
        private string[] GetFrequenciesForDE1()
        {
            //26.965-27.405（BundesWehr）
            return new string[] {      "26.96500",
                                     "26.97500",
                                     "26.98500",
                                     "27.00500",
                                     "27.01500",
                                     "27.02500",
                                     "27.03500",
                                     "27.05500",
                                     "27.06500",
                                     "27.07500",
                                     "27.08500",
                                     "27.10500",
                                     "27.11500",
                                     "27.12500",
                                     "27.13500",
                                     "27.15500",
                                     "27.16500",
                                     "27.17500",
                                     "27.18500",
                                     "27.20500",
                                     "27.21500",
                                     "27.22500",
                                     "27.25500",
                                     "27.23500",
                                     "27.24500",
                                     "27.26500",
                                     "27.27500",
                                     "27.28500",
                                     "27.29500",
                                     "27.30500",
                                     "27.31500",
                                     "27.32500",
                                     "27.33500",
                                     "27.34500",
                                     "27.35500",
                                     "27.36500",
                                     "27.37500",
                                     "27.38500",
                                     "27.39500",
                                     "27.40500"
                                   };
        }
        /// <summary>
        /// Computed like GenerateFrequencies but with a 0.010 step and no skips: index 0 is
        /// 26.56500 and index 39 is 26.565 + 0.39 = 26.95500. It goes through the same
        /// culture-dependent F5 formatting.
        /// </summary>
        private string[] GetFrequenciesForDE2()
        {
            //26.565-26.955（BundesWehr）
            //需要生成的起始频率和增量
            double startFrequency = 26.565;
            double increment = 0.010; // 生成40个频率，每个频率之间的差值为10个单位，即0.010

            string[] frequencies = new string[40];

            for (int i = 0; i < 40; i++)
            {
                // Deriving each value from i rather than adding the step repeatedly keeps every
                // entry's rounding independent before F5 rounds it to five places.
                frequencies[i] = (startFrequency + i * increment).ToString("F5");
            }

            return frequencies;
        }
        /// <summary>
        /// Only 27 entries: the EU pattern up to 27.27500, again with index 22 (27.25500) out of
        /// order. Initialize778Frequency passes 27 as the count for this list.
        /// </summary>
        private string[] GetFrequenciesForIN()
        {
            //26.965-27.275（印度）
            return new string[] {"26.96500","26.97500","26.98500","27.00500","27.01500","27.02500","27.03500",
                               "27.05500","27.06500","27.07500","27.08500","27.10500","27.11500","27.12500",
                               "27.13500","27.15500","27.16500","27.17500","27.18500","27.20500","27.21500",
                               "27.22500","27.25500","27.23500","27.24500","27.26500","27.27500"
                                  };
            }
        /// <summary>
        /// Same values as the EU list. At load time the group filled from it, indices 240 to 279,
        /// is set to 0 in EUAMFM and to 1 in EUAMFMLock.
        /// </summary>
        private string[] GetFrequenciesForUS()
        {
            //26.965-27.405（美国）
            return new string[] {      "26.96500",
                                      "26.97500",
                                      "26.98500",
                                      "27.00500",
                                      "27.01500",
                                      "27.02500",
                                      "27.03500",
                                      "27.05500",
                                      "27.06500",
                                      "27.07500",
                                      "27.08500",
                                      "27.10500",
                                      "27.11500",
                                      "27.12500",
                                      "27.13500",
                                      "27.15500",
                                      "27.16500",
                                      "27.17500",
                                      "27.18500",
                                      "27.20500",
                                      "27.21500",
                                      "27.22500",
                                      "27.25500",
                                      "27.23500",
                                      "27.24500",
                                      "27.26500",
                                      "27.27500",
                                      "27.28500",
                                      "27.29500",
                                      "27.30500",
                                      "27.31500",
                                      "27.32500",
                                      "27.33500",
                                      "27.34500",
                                      "27.35500",
                                      "27.36500",
                                      "27.37500",
                                      "27.38500",
                                      "27.39500",
                                      "27.40500"
                                   };
        }
        /// <summary>
        /// Runs from 26.33000 to 26.77000 with the same skipped steps as the other lists. Index 22
        /// (26.62000) is above indices 23 and 24.
        /// </summary>
        private string[] GetFrequenciesForNZ()
        {
            //26.330-26.770 (新西兰)
            return new string[] {   "26.33000",
                                     "26.34000",
                                     "26.35000",
                                     "26.37000",
                                     "26.38000",
                                     "26.39000",
                                     "26.40000",
                                     "26.42000",
                                     "26.43000",
                                     "26.44000",
                                     "26.45000",
                                     "26.47000",
                                     "26.48000",
                                     "26.49000",
                                     "26.50000",
                                     "26.52000",
                                     "26.53000",
                                     "26.54000",
                                     "26.55000",
                                     "26.57000",
                                     "26.58000",
                                     "26.59000",
                                     "26.62000",
                                     "26.60000",
                                     "26.61000",
                                     "26.63000",
                                     "26.64000",
                                     "26.65000",
                                     "26.66000",
                                     "26.67000",
                                     "26.68000",
                                     "26.69000",
                                     "26.70000",
                                     "26.71000",
                                     "26.72000",
                                     "26.73000",
                                     "26.74000",
                                     "26.75000",
                                     "26.76000",
                                     "26.77000"
                           };
        }


        /// <summary>
        /// //串口手柄部分
        /// 收集数据设置函数:针对778信道的部分数据收集
        /// </summary>
        /// <param name="index">组</param>
        /// <param name="value">值</param>
        public void Setchannel778ValidGroup(int index, byte value)
        {
            // An out-of-range index, negative or 11 and above, is ignored without an error. Every
            // channel778 Set method below uses the same guard against its own array's length.
            if (index >= 0 && index < channel778ValidGroup.Length)
            {
                channel778ValidGroup[index] = value;
            }
        }
        /// <summary>
        /// Returns 0 for an out-of-range index, which cannot be told apart from a stored 0. A
        /// caller that needs to detect a bad index must compare it with the array length itself.
        /// </summary>
        public byte Getchannel778ValidGroup(int index)
        {
            if (index >= 0 && index < channel778ValidGroup.Length)
            {
                return channel778ValidGroup[index];
            }
            return 0;
        }



        /// <summary>
        /// channel778EMGAMFM has 10 entries, so indices 0 to 9 are accepted and 10 is ignored,
        /// although the valid-group array accepts it.
        /// </summary>
        public void Setchannel778EMGAMFM(int index, byte value)
        {
            if (index >= 0 && index < channel778EMGAMFM.Length)
            {
                channel778EMGAMFM[index] = value;
            }
        }
        public byte Getchannel778EMGAMFM(int index)
        {
            if (index >= 0 && index < channel778EMGAMFM.Length)
            {
                return channel778EMGAMFM[index];
            }
            return 0;
        }
        /// <summary>
        /// Same guard for the 10-entry channel778EMG. Since neither array is filled by the
        /// Initialize methods, unset entries read as 0.
        /// </summary>
        public void Setchannel778EMG(int index, byte value)
        {
            if (index >= 0 && index < channel778EMG.Length)
            {
                channel778EMG[index] = value;
            }
        }
        public byte Getchannel778EMG(int index)
        {
            if (index >= 0 && index < channel778EMG.Length)
            {
                return channel778EMG[index];
            }
            return 0;
        }
      
        /// <summary>
        /// Channel has one entry, so only index 0 is written. The field is public and can also be
        /// written directly, bypassing this check.
        /// </summary>
        public void SetChannel(int index, byte value)
        {
            if (index >= 0 && index < Channel.Length)
            {
                Channel[index] = value;
            }
        }
        public byte GetChannel(int index)
        {
            if (index >= 0 && index < Channel.Length)
            {
                return Channel[index];
            }
            return 0;
        }


        /// <summary>
        /// Same single-entry rule for Band: index 0 is written, any other index is dropped
        /// silently.
        /// </summary>
        public void SetBand(int index, byte value)
        {
            if (index >= 0 && index < Band.Length)
            {
                Band[index] = value;
            }
        }
        public byte GetBand(int index)
        {
            if (index >= 0 && index < Band.Length)
            {
                return Band[index];
            }
            return 0;
        }

        /// <summary>
        /// The channel778 power and feature setters accept indices 0 to 408. Their arrays are never
        /// filled by Initialize778Frequency, so any entry read back before a set is 0.
        /// </summary>
        public void Setchannel778FMHigh(int index, byte value)
        {
            if (index >= 0 && index < channel778FMHigh.Length)
            {
                channel778FMHigh[index] = value;
            }
        }
        public byte Getchannel778FMHigh(int index)
        {
            if (index >= 0 && index < channel778FMHigh.Length)
            {
                return channel778FMHigh[index];
            }
            return 0;
        }


        /// <summary>
        /// The value is stored as given; only the index is checked, so any byte from 0 to 255 is
        /// accepted.
        /// </summary>
        public void Setchannel778FMMiddle(int index, byte value)
        {
            if (index >= 0 && index < channel778FMMiddle.Length)
            {
                channel778FMMiddle[index] = value;
            }
        }
        public byte Getchannel778FMMiddle(int index)
        {
            if (index >= 0 && index < channel778FMMiddle.Length)
            {
                return channel778FMMiddle[index];
            }
            return 0;
        }

        public void Setchannel778FMLow(int index, byte value)
        {
            if (index >= 0 && index < channel778FMLow.Length)
            {
                channel778FMLow[index] = value;
            }
        }
        public byte Getchannel778FMLow(int index)
        {
            if (index >= 0 && index < channel778FMLow.Length)
            {
                return channel778FMLow[index];
            }
            return 0;
        }
        public void Setchannel778AMMiddle(int index, byte value)
        {
            if (index >= 0 && index < channel778AMMiddle.Length)
            {
                channel778AMMiddle[index] = value;
            }
        }
        public byte Getchannel778AMMiddle(int index)
        {
            if (index >= 0 && index < channel778AMMiddle.Length)
            {
                return channel778AMMiddle[index];
            }
            return 0;
        }

        public void Setchannel778AMLow(int index, byte value)
        {
            if (index >= 0 && index < channel778AMLow.Length)
            {
                channel778AMLow[index] = value;
            }
        }
        public byte Getchannel778AMLow(int index)
        {
            if (index >= 0 && index < channel778AMLow.Length)
            {
                return channel778AMLow[index];
            }
            return 0;
        }
        /// <summary>
        /// Same pattern as the other channel778 pairs: a write outside 0 to 408 does nothing, and a
        /// read outside it returns 0.
        /// </summary>
        public void Setchannel778RBLock(int index, byte value)
        {
            if (index >= 0 && index < channel778RBLock.Length)
            {
                channel778RBLock[index] = value;
            }
        }
        public byte Getchannel778RBLock(int index)
        {
            if (index >= 0 && index < channel778RBLock.Length)
            {
                return channel778RBLock[index];
            }
            return 0;
        }
        public void Setchannel778REPEnable(int index, byte value)
        {
            if (index >= 0 && index < channel778REPEnable.Length)
            {
                channel778REPEnable[index] = value;
            }
        }
        public byte Getchannel778REPEnable(int index)
        {
            if (index >= 0 && index < channel778REPEnable.Length)
            {
                return channel778REPEnable[index];
            }
            return 0;
        }


        /// <summary>
        /// Lock values go in unchecked. The whole-array defaults used for the band tables do not
        /// reach channel778AMFMLock, so it starts at 0 everywhere.
        /// </summary>
        public void Setchannel778AMFMLock(int index, byte value)
        {
            if (index >= 0 && index < channel778AMFMLock.Length)
            {
                channel778AMFMLock[index] = value;
            }
        }
        public byte Getchannel778AMFMLock(int index)
        {
            if (index >= 0 && index < channel778AMFMLock.Length)
            {
                return channel778AMFMLock[index];
            }
            return 0;
        }
        public void Setchannel778NBANL(int index, byte value)
        {
            if (index >= 0 && index < channel778NBANL.Length)
            {
                channel778NBANL[index] = value;
            }
        }
        public byte Getchannel778NBANL(int index)
        {
            if (index >= 0 && index < channel778NBANL.Length)
            {
                return channel778NBANL[index];
            }
            return 0;
        }

        /// <summary>
        /// Scan-skip entries start at 0 here, whereas the VFO-ME table starts with entry 0 set to
        /// 1.
        /// </summary>
        public void Setchannel778ScanSkip(int index, byte value)
        {
            if (index >= 0 && index < channel778ScanSkip.Length)
            {
                channel778ScanSkip[index] = value;
            }
        }
        public byte Getchannel778ScanSkip(int index)
        {
            if (index >= 0 && index < channel778ScanSkip.Length)
            {
                return channel778ScanSkip[index];
            }
            return 0;
        }
        public void Setchannel778FMPower(int index, byte value)
        {
            if (index >= 0 && index < channel778FMPower.Length)
            {
                channel778FMPower[index] = value;
            }
        }
        public byte Getchannel778FMPower(int index)
        {
            if (index >= 0 && index < channel778FMPower.Length)
            {
                return channel778FMPower[index];
            }
            return 0;
        }
        public void Setchannel778AMPower(int index, byte value)
        {
            if (index >= 0 && index < channel778AMPower.Length)
            {
                channel778AMPower[index] = value;
            }
        }
        public byte Getchannel778AMPower(int index)
        {
            if (index >= 0 && index < channel778AMPower.Length)
            {
                return channel778AMPower[index];
            }
            return 0;
        }
        /// <summary>
        /// The per-channel flag, separate from the one-element RBTone and from each band's RBTone
        /// table. Writing here does not change either of those.
        /// </summary>
        public void Setchannel778RBTone(int index, byte value)
        {
            if (index >= 0 && index < channel778RBTone.Length)
            {
                channel778RBTone[index] = value;
            }
        }
        public byte Getchannel778RBTone(int index)
        {
            if (index >= 0 && index < channel778RBTone.Length)
            {
                return channel778RBTone[index];
            }
            return 0;
        }
        public void Setchannel778Rep(int index, byte value)
        {
            if (index >= 0 && index < channel778Rep.Length)
            {
                channel778Rep[index] = value;
            }
        }
        public byte Getchannel778Rep(int index)
        {
            if (index >= 0 && index < channel778Rep.Length)
            {
                return channel778Rep[index];
            }
            return 0;
        }
        /// <summary>
        /// Defaults differ from the band tables: band AMFM arrays start at 1, but this array starts
        /// at 0 because no initializer fills it.
        /// </summary>
        public void Setchannel778AMFM(int index, byte value)
        {
            if (index >= 0 && index < channel778AMFM.Length)
            {
                channel778AMFM[index] = value;
            }
        }
        public byte Getchannel778AMFM(int index)
        {
            if (index >= 0 && index < channel778AMFM.Length)
            {
                return channel778AMFM[index];
            }
            return 0;
        }
        public void Setchannel778Busy(int index, byte value)
        {
            if (index >= 0 && index < channel778Busy.Length)
            {
                channel778Busy[index] = value;
            }
        }
        public byte Getchannel778Busy(int index)
        {
            if (index >= 0 && index < channel778Busy.Length)
            {
                return channel778Busy[index];
            }
            return 0;
        }
        /// <summary>
        /// Last of the byte-valued channel778 pairs; the tone pairs, which take int values, follow
        /// the prompt methods.
        /// </summary>
        public void Setchannel778TSQ(int index, byte value)
        {
            if (index >= 0 && index < channel778TSQ.Length)
            {
                channel778TSQ[index] = value;
            }
        }
        public byte Getchannel778TSQ(int index)
        {
            if (index >= 0 && index < channel778TSQ.Length)
            {
                return channel778TSQ[index];
            }
            return 0;
        }



        /// <summary>
        /// Returns the stored array itself, not a copy. Writes through it change this instance at
        /// once but do not raise RBsoundtime778dataChanged. A later Initialize778RBsoundtimedata1
        /// call replaces the field, so a reference taken earlier no longer tracks it.
        /// </summary>
        public byte[] GetRBsoundtime778data1()
        {
            return RBsoundtime778data1;
        }

        // Setter for RBsoundtime778data1
        public void SetRBsoundtime778data1(byte[] soundTimeData)
        {
            // Copies exactly 14 bytes into the existing array, so the field keeps its identity and
            // extra source bytes are ignored. A source shorter than 14 throws ArgumentException
            // and null throws ArgumentNullException, both before the event fires.
            Array.Copy(soundTimeData, RBsoundtime778data1, 14); // Copy array to prevent external modification
            OnRBsoundtime778dataChanged();
        }


        public byte[] GetRBsoundtime778data2()
        {
            return RBsoundtime778data2;
        }

        // Setter for RBsoundtime778data2
        public void SetRBsoundtime778data2(byte[] soundTimeData)
        {
            Array.Copy(soundTimeData, RBsoundtime778data2, 14); // Copy array to prevent external modification
            OnRBsoundtime778dataChanged();
        }


        public byte[] GetRBsoundtime778data3()
        {
            return RBsoundtime778data3;
        }

        // Setter for RBsoundtime778data3
        public void SetRBsoundtime778data3(byte[] soundTimeData)
        {
            Array.Copy(soundTimeData, RBsoundtime778data3,14); // Copy array to prevent external modification
            OnRBsoundtime778dataChanged();
        }
        public byte[] GetRBsoundtime778data4()
        {
            return RBsoundtime778data4;
        }

        // Setter for RBsoundtime778data4
        public void SetRBsoundtime778data4(byte[] soundTimeData)
        {
            Array.Copy(soundTimeData, RBsoundtime778data4, 14); // Copy array to prevent external modification
            OnRBsoundtime778dataChanged();
        }
        public byte[] GetRBsoundtime778data5()
        {
            return RBsoundtime778data5;
        }

        // Setter for RBsoundtime778data5
        public void SetRBsoundtime778data5(byte[] soundTimeData)
        {
            Array.Copy(soundTimeData, RBsoundtime778data5, 14); // Copy array to prevent external modification
            OnRBsoundtime778dataChanged();
        }
        public byte[] GetRBsoundtime778data6()
        {
            return RBsoundtime778data6;
        }

        // Setter for RBsoundtime778data6
        public void SetRBsoundtime778data6(byte[] soundTimeData)
        {
            Array.Copy(soundTimeData, RBsoundtime778data6, 14); // Copy array to prevent external modification
            OnRBsoundtime778dataChanged();
        }
        public byte[] GetRBsoundtime778data7()
        {
            return RBsoundtime778data7;
        }

        // Setter for RBsoundtime778data7
        public void SetRBsoundtime778data7(byte[] soundTimeData)
        {
            Array.Copy(soundTimeData, RBsoundtime778data7, 14); // Copy array to prevent external modification
            OnRBsoundtime778dataChanged();
        }
        public byte[] GetRBsoundtime778data8()
        {
            return RBsoundtime778data8;
        }

        // Setter for RBsoundtime778data8
        public void SetRBsoundtime778data8(byte[] soundTimeData)
        {
            // Like the other seven sound-time setters, raises the one shared event after the copy,
            // so handlers already see the new bytes.
            Array.Copy(soundTimeData, RBsoundtime778data8, 14); // Copy array to prevent external modification
            OnRBsoundtime778dataChanged();
        }
        /// <summary>
        /// Hands out the live 16-byte array, with the same caveats as the sound-time getters.
        /// </summary>
        public byte[] GetRBAudioRate778Data1()
        {
            return RBAudioRate778Data1;
        }

        // Setter for RBAudioRate778Data1
        public void SetRBAudioRate778Data1(byte[] audioRateData)
        {
            // Copies 16 bytes. A shorter or null source throws before RBAudioRate778DataChanged
            // fires, leaving the stored bytes unchanged.
            Array.Copy(audioRateData, RBAudioRate778Data1, 16); // Copy array to prevent external modification
            OnRBAudioRate778DataChanged();
        }


        public byte[] GetRBAudioRate778Data2()
        {
            return RBAudioRate778Data2;
        }

        // Setter for RBAudioRate778Data2
        public void SetRBAudioRate778Data2(byte[] audioRateData)
        {
            Array.Copy(audioRateData, RBAudioRate778Data2, 16); // Copy array to prevent external modification
            OnRBAudioRate778DataChanged();
        }


        public byte[] GetRBAudioRate778Data3()
        {
            return RBAudioRate778Data3;
        }

        // Setter for RBAudioRate778Data3
        public void SetRBAudioRate778Data3(byte[] audioRateData)
        {
            Array.Copy(audioRateData, RBAudioRate778Data3, 16); // Copy array to prevent external modification
            OnRBAudioRate778DataChanged();
        }
        public byte[] GetRBAudioRate778Data4()
        {
            return RBAudioRate778Data4;
        }

        // Setter for RBAudioRate778Data4
        public void SetRBAudioRate778Data4(byte[] audioRateData)
        {
            Array.Copy(audioRateData, RBAudioRate778Data4, 16); // Copy array to prevent external modification
            OnRBAudioRate778DataChanged();
        }
        public byte[] GetRBAudioRate778Data5()
        {
            return RBAudioRate778Data5;
        }

        // Setter for RBAudioRate778Data5
        public void SetRBAudioRate778Data5(byte[] audioRateData)
        {
            Array.Copy(audioRateData, RBAudioRate778Data5, 16); // Copy array to prevent external modification
            OnRBAudioRate778DataChanged();
        }
        public byte[] GetRBAudioRate778Data6()
        {
            return RBAudioRate778Data6;
        }

        // Setter for RBAudioRate778Data6
        public void SetRBAudioRate778Data6(byte[] audioRateData)
        {
            Array.Copy(audioRateData, RBAudioRate778Data6, 16); // Copy array to prevent external modification
            OnRBAudioRate778DataChanged();
        }
        public byte[] GetRBAudioRate778Data7()
        {
            return RBAudioRate778Data7;
        }

        // Setter for RBAudioRate778Data7
        public void SetRBAudioRate778Data7(byte[] audioRateData)
        {
            Array.Copy(audioRateData, RBAudioRate778Data7, 16); // Copy array to prevent external modification
            OnRBAudioRate778DataChanged();
        }
        public byte[] GetRBAudioRate778Data8()
        {
            return RBAudioRate778Data8;
        }

        // Setter for RBAudioRate778Data8
        public void SetRBAudioRate778Data8(byte[] audioRateData)
        {
            Array.Copy(audioRateData, RBAudioRate778Data8, 16); // Copy array to prevent external modification
            OnRBAudioRate778DataChanged();
        }
        /// <summary>
        /// Raises the event with this instance as sender. The null-conditional call skips it when
        /// no handler is attached. Because the method is protected virtual, a subclass can change
        /// when the event fires.
        /// </summary>
        protected virtual void OnRBsoundtime778dataChanged()
        {
            RBsoundtime778dataChanged?.Invoke(this, EventArgs.Empty);
        }
        /// <summary>
        /// Same pattern for the audio-rate event, raised after each of the eight audio-rate
        /// setters.
        /// </summary>
        protected virtual void OnRBAudioRate778DataChanged()
        {
            RBAudioRate778DataChanged?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// Checks only the index (0 to 408); any int value is stored, with no check against a tone
        /// range.
        /// </summary>
        public void Setchannel778CTCSSDCSDecode(int index, int value)
        {
            if (index >= 0 && index < channel778CTCSSDCSDecode.Length)
            {
                channel778CTCSSDCSDecode[index] = value;
            }
        }
        /// <summary>
        /// Out-of-range reads return 0, the int default that every unset entry of this array also
        /// holds.
        /// </summary>
        public int Getchannel778CTCSSDCSDecode(int index)
        {
            if (index >= 0 && index < channel778CTCSSDCSDecode.Length)
            {
                return channel778CTCSSDCSDecode[index];
            }
            return 0;
        }
        public void Setchannel778CTCSSDCSEncode(int index, int value)
        {
            if (index >= 0 && index < channel778CTCSSDCSEncode.Length)
            {
                channel778CTCSSDCSEncode[index] = value;
            }
        }
        public int Getchannel778CTCSSDCSEncode(int index)
        {
            if (index >= 0 && index < channel778CTCSSDCSEncode.Length)
            {
                return channel778CTCSSDCSEncode[index];
            }
            return 0;
        }
        /// <summary>
        /// Bounds-checked single write, used for Band, Channel and the two VFO-ME overrides. An
        /// out-of-range index is skipped silently, whereas CTCSSDCSsingle throws.
        /// </summary>
        public void InitializeStoragedg778(byte[] storage, int index, byte value)
        {
            if (index >= 0 && index < storage.Length)
            {
                storage[index] = value;
            }
        }



        /// <summary>
        /// Fills every entry, so the array's own length decides how many are written. It is used
        /// for the EU and VFO-ME tone arrays.
        /// </summary>
        public void InitializeStorage778int(int[] storage, int m)
        {
            //Storage initialization function: this function evenly assigns the value m to all elements of the array. The storage parameter is the array to be initialized, and m is the value to be assigned.
            for (int i = 0; i < storage.Length; i++)
            {
                storage[i] = m;
            }
        }

        /// <summary>
        /// Whole-array byte fill behind nearly every per-channel default. Varying values inside a
        /// table needs a later range or single-index write.
        /// </summary>
        public void InitializeStorage778(byte[] storage, byte m)
        {
            //Storage initialization function: this function evenly assigns the value m to all elements of the array. The storage parameter is the array to be initialized, and m is the value to be assigned.
            for (int i = 0; i < storage.Length; i++)
            {
                storage[i] = m;
            }
        }
        /// <summary>
        /// Assigns one string reference to every entry. Assigning a new string to one slot replaces
        /// only that slot's reference, so the entries stay independent.
        /// </summary>
        public void InitializeStorage778string(string[] storage, string m)
        {
            //Storage initialization function: this function evenly assigns the value m to all elements of the array. The storage parameter is the array to be initialized, and m is the value to be assigned.
            for (int i = 0; i < storage.Length; i++)
            {
                storage[i] = m;
            }
        }
        /// <summary>
        /// Raises the static DataLoaded778 event with a null sender. The object to announce is
        /// passed in rather than taken from this, and UpdateData778 does not call this method, so
        /// raising the event after a load is left to the caller.
        /// </summary>
        public void OnDataLoaded778(DataLt778 manager)
        {
            DataLoaded778?.Invoke(null, new DataLt778LoadedEventArgs { DataLt778 = manager });
        }
        public void Initialize778RBsoundtimedata1() //声音提示时间数据
        {
            // Each sound-time default is a 14-element literal. It must stay 14 long, because the
            // setter copies 14 bytes into it and UpdateData778 and SaveToFile778 size their work
            // from its length.
            RBsoundtime778data1 = new byte[] { 4, 4, 4, 4, 4, 4, 4, 0, 0, 0, 0, 0, 0, 0 };
        }

        public void Initialize778RBsoundtimedata2() //声音提示时间数据
        {
            RBsoundtime778data2 = new byte[] { 3, 3, 3, 3, 3, 3, 3, 0, 0, 0, 0, 0, 0, 0 };
        }

        public void Initialize778RBsoundtimedata3() //声音提示时间数据
        {
            RBsoundtime778data3 = new byte[] { 4, 5, 4, 5, 4, 5, 4, 5, 4, 0, 0, 0, 0, 0 };
        }

        public void Initialize778RBsoundtimedata4() //声音提示时间数据
        {
            RBsoundtime778data4 = new byte[] { 6, 6, 6, 6, 6, 0, 0, 0, 0, 0, 0, 0, 0, 0 };
        }

        public void Initialize778RBsoundtimedata5() //声音提示时间数据
        {
            RBsoundtime778data5 = new byte[] { 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 0, 0 };
        }

        public void Initialize778RBsoundtimedata6() //声音提示时间数据
        {
            RBsoundtime778data6 = new byte[] { 3, 3, 3, 3, 3, 3, 3, 3, 3, 2, 0, 0, 0, 0 };
        }

        public void Initialize778RBsoundtimedata7() //声音提示时间数据
        {
            RBsoundtime778data7 = new byte[] { 1, 2, 1, 2, 1, 2, 1, 0, 0, 0, 0, 0, 0, 0 };
        }

        public void Initialize778RBsoundtimedata8() //声音提示时间数据
        {
            RBsoundtime778data8 = new byte[] { 5, 5, 5, 5, 5, 0, 0, 0, 0, 0, 0, 0, 0, 0 };
        }

        public void Initialize778RBAudioRateData1() //声音提示信息数据

        {
            // Each audio-rate default is written as new byte[16] with an initializer, so the
            // compiler rejects a literal with any count other than 16.
            RBAudioRate778Data1 = new byte[16] { 1, 0, 80, 0, 80, 0, 80, 0, 80, 0, 0, 0, 0, 0, 0, 0 }; 
        }

        public void Initialize778RBAudioRateData2() //声音提示信息数据

        {
            RBAudioRate778Data2 = new byte[16] { 1, 0, 180, 165, 150, 135, 120, 105, 90, 0, 0, 0, 0, 0, 0, 0 }; 
        }

        public void Initialize778RBAudioRateData3() //声音提示信息数据

        {
            RBAudioRate778Data3 = new byte[16] { 1, 0, 160, 0, 160, 0, 120, 0, 160, 0, 160, 0, 0, 0, 0, 0 }; 
        }

        public void Initialize778RBAudioRateData4() //声音提示信息数据

        {
            RBAudioRate778Data4 = new byte[16] { 1, 0, 64, 94, 134, 164, 194, 0, 0, 0, 0, 0, 0, 0, 0, 0 }; 
        }

        public void Initialize778RBAudioRateData5() //声音提示信息数据

        {
            RBAudioRate778Data5 = new byte[16] { 3, 0, 70, 80, 90, 100, 110, 120, 120, 110, 100, 90, 80, 70, 0, 0 }; 
        }

        public void Initialize778RBAudioRateData6() //声音提示信息数据

        {
            RBAudioRate778Data6 = new byte[16] { 1, 0, 80, 90, 100, 110, 120, 130, 140, 150, 160, 170,  0, 0, 0, 0 }; 

        }

        public void Initialize778RBAudioRateData7() //声音提示信息数据

        {
            RBAudioRate778Data7 = new byte[16] { 3, 0, 100, 110, 120, 130, 140, 150, 160, 0, 0, 0, 0, 0 ,0, 0}; 


        }

        public void Initialize778RBAudioRateData8() //声音提示信息数据

        {
            RBAudioRate778Data8 = new byte[16] { 1, 0, 150, 0, 150, 0, 150, 0, 0, 0, 0, 0, 0, 0, 0, 0 }; 
        }


        /// <summary>
        /// //这个部分是从串口手柄的主界面上一级一级传递下来的
        /// </summary>
        /// <param name="tempData"></param>
        public void UpdateData778(TempData778 tempData)
        {
            // Copies element values into the arrays already held, so references other code keeps
            // stay valid and see the new data. Each count is the destination's length, so every
            // TempData778 array must be at least that long or Array.Copy throws, leaving earlier
            // arrays already changed. The VFO-ME and channel778 arrays are not copied and keep
            // their current values.
            Array.Copy(tempData.M10Frequencytable, M10Frequencytable, M10Frequencytable.Length);
            Array.Copy(tempData.M10CTCSSDCSDecode, M10CTCSSDCSDecode, M10CTCSSDCSDecode.Length);
            Array.Copy(tempData.M10CTCSSDCSEncode, M10CTCSSDCSEncode, M10CTCSSDCSEncode.Length);
            Array.Copy(tempData.M10TSQ, M10TSQ, M10TSQ.Length);
            Array.Copy(tempData.M10Busy, M10Busy, M10Busy.Length);
            Array.Copy(tempData.M10AMFM, M10AMFM, M10AMFM.Length);
            Array.Copy(tempData.M10Rep, M10Rep, M10Rep.Length);
            Array.Copy(tempData.M10RBTone, M10RBTone, M10RBTone.Length);
            Array.Copy(tempData.M10AMPower, M10AMPower, M10AMPower.Length);
            Array.Copy(tempData.M10FMPower, M10FMPower, M10FMPower.Length);
            Array.Copy(tempData.M10ScanSkip, M10ScanSkip, M10ScanSkip.Length);
            Array.Copy(tempData.M10NBANL, M10NBANL, M10NBANL.Length);
            Array.Copy(tempData.M10AMFMLock, M10AMFMLock, M10AMFMLock.Length);
            Array.Copy(tempData.M10REPEnable, M10REPEnable, M10REPEnable.Length);
            Array.Copy(tempData.M10RBLock, M10RBLock, M10RBLock.Length);
            Array.Copy(tempData.M10AMLow, M10AMLow, M10AMLow.Length);
            Array.Copy(tempData.M10AMMiddle, M10AMMiddle, M10AMMiddle.Length);
            Array.Copy(tempData.M10FMLow, M10FMLow, M10FMLow.Length);
            Array.Copy(tempData.M10FMMiddle, M10FMMiddle, M10FMMiddle.Length);
            Array.Copy(tempData.M10FMHigh, M10FMHigh, M10FMHigh.Length);
            Array.Copy(tempData.M10EMG, M10EMG, M10EMG.Length);
            Array.Copy(tempData.M10EMGAMFM, M10EMGAMFM, M10EMGAMFM.Length);
            Array.Copy(tempData.M10ValidGroup, M10ValidGroup, M10ValidGroup.Length);

            Array.Copy(tempData.HFFrequencytable, HFFrequencytable, HFFrequencytable.Length);
            Array.Copy(tempData.HFCTCSSDCSDecode, HFCTCSSDCSDecode, HFCTCSSDCSDecode.Length);
            Array.Copy(tempData.HFCTCSSDCSEncode, HFCTCSSDCSEncode, HFCTCSSDCSEncode.Length);
            Array.Copy(tempData.HFTSQ, HFTSQ, HFTSQ.Length);
            Array.Copy(tempData.HFBusy, HFBusy, HFBusy.Length);
            Array.Copy(tempData.HFAMFM, HFAMFM, HFAMFM.Length);
            Array.Copy(tempData.HFRep, HFRep, HFRep.Length);
            Array.Copy(tempData.HFRBTone, HFRBTone, HFRBTone.Length);
            Array.Copy(tempData.HFAMPower, HFAMPower, HFAMPower.Length);
            Array.Copy(tempData.HFFMPower, HFFMPower, HFFMPower.Length);
            Array.Copy(tempData.HFScanSkip, HFScanSkip, HFScanSkip.Length);
            Array.Copy(tempData.HFNBANL, HFNBANL, HFNBANL.Length);
            Array.Copy(tempData.HFAMFMLock, HFAMFMLock, HFAMFMLock.Length);
            Array.Copy(tempData.HFREPEnable, HFREPEnable, HFREPEnable.Length);
            Array.Copy(tempData.HFRBLock, HFRBLock, HFRBLock.Length);
            Array.Copy(tempData.HFAMLow, HFAMLow, HFAMLow.Length);
            Array.Copy(tempData.HFAMMiddle, HFAMMiddle, HFAMMiddle.Length);
            Array.Copy(tempData.HFFMLow, HFFMLow, HFFMLow.Length);
            Array.Copy(tempData.HFFMMiddle, HFFMMiddle, HFFMMiddle.Length);
            Array.Copy(tempData.HFFMHigh, HFFMHigh, HFFMHigh.Length);
            Array.Copy(tempData.HFEMG, HFEMG, HFEMG.Length);
            Array.Copy(tempData.HFEMGAMFM, HFEMGAMFM, HFEMGAMFM.Length);
            Array.Copy(tempData.HFValidGroup, HFValidGroup, HFValidGroup.Length);

            // Copies every EU array, including the eleven that the file keeps at its end. When a
            // file lacked that tail, these values are TempData778's own defaults.
            Array.Copy(tempData.EUFrequencytable, EUFrequencytable, EUFrequencytable.Length);
            Array.Copy(tempData.EUCTCSSDCSDecode, EUCTCSSDCSDecode, EUCTCSSDCSDecode.Length);
            Array.Copy(tempData.EUCTCSSDCSEncode, EUCTCSSDCSEncode, EUCTCSSDCSEncode.Length);
            Array.Copy(tempData.EUTSQ, EUTSQ, EUTSQ.Length);
            Array.Copy(tempData.EUBusy, EUBusy, EUBusy.Length);
            Array.Copy(tempData.EUAMFM, EUAMFM, EUAMFM.Length);
            Array.Copy(tempData.EURep, EURep, EURep.Length);
            Array.Copy(tempData.EURBTone, EURBTone, EURBTone.Length);
            Array.Copy(tempData.EUAMPower, EUAMPower, EUAMPower.Length);
            Array.Copy(tempData.EUFMPower, EUFMPower, EUFMPower.Length);
            Array.Copy(tempData.EUScanSkip, EUScanSkip, EUScanSkip.Length);
            Array.Copy(tempData.EUNBANL, EUNBANL, EUNBANL.Length);
            Array.Copy(tempData.EUAMFMLock, EUAMFMLock, EUAMFMLock.Length);
            Array.Copy(tempData.EUREPEnable, EUREPEnable, EUREPEnable.Length);
            Array.Copy(tempData.EURBLock, EURBLock, EURBLock.Length);
            Array.Copy(tempData.EUAMLow, EUAMLow, EUAMLow.Length);
            Array.Copy(tempData.EUAMMiddle, EUAMMiddle, EUAMMiddle.Length);
            Array.Copy(tempData.EUFMLow, EUFMLow, EUFMLow.Length);
            Array.Copy(tempData.EUFMMiddle, EUFMMiddle, EUFMMiddle.Length);
            Array.Copy(tempData.EUFMHigh, EUFMHigh, EUFMHigh.Length);
            Array.Copy(tempData.EUValidGroup, EUValidGroup, EUValidGroup.Length);

            // Band through InitialChannel are one-element copies; their order here does not
            // matter, unlike in the file methods.
            Array.Copy(tempData.Band, Band, Band.Length);
            Array.Copy(tempData.Channel, Channel, Channel.Length);
            
            Array.Copy(tempData.DisplayMode, DisplayMode, DisplayMode.Length);
            Array.Copy(tempData.TimeoutTimer, TimeoutTimer, TimeoutTimer.Length);
            Array.Copy(tempData.ScanMode, ScanMode, ScanMode.Length);
            Array.Copy(tempData.ScanResumeTime, ScanResumeTime, ScanResumeTime.Length);

            Array.Copy(tempData.PublicCTCSSDCSDecode, PublicCTCSSDCSDecode, PublicCTCSSDCSDecode.Length);
            Array.Copy(tempData.PublicCTCSSDCSEncode, PublicCTCSSDCSEncode, PublicCTCSSDCSEncode.Length);
            Array.Copy(tempData.PublicBusyChannelLockout, PublicBusyChannelLockout, PublicBusyChannelLockout.Length);
            Array.Copy(tempData.PublicData, PublicData, PublicData.Length);
            Array.Copy(tempData.PublicAMLow, PublicAMLow, PublicAMLow.Length);
            Array.Copy(tempData.PublicAMMiddle, PublicAMMiddle, PublicAMMiddle.Length);
            Array.Copy(tempData.PublicFMLow, PublicFMLow, PublicFMLow.Length);
            Array.Copy(tempData.PublicFMMiddle, PublicFMMiddle, PublicFMMiddle.Length);
            Array.Copy(tempData.PublicFMHigh, PublicFMHigh, PublicFMHigh.Length);
            Array.Copy(tempData.Beep, Beep, Beep.Length);
            Array.Copy(tempData.Step, Step, Step.Length);
   
            Array.Copy(tempData.ECHOLock, ECHOLock, ECHOLock.Length);
            Array.Copy(tempData.ECHO, ECHO, ECHO.Length);
            Array.Copy(tempData.RBTone, RBTone, RBTone.Length);
            Array.Copy(tempData.RBFunction, RBFunction, RBFunction.Length);
            Array.Copy(tempData.PublicTSQ, PublicTSQ, PublicTSQ.Length);
            Array.Copy(tempData.PublicAMFM, PublicAMFM, PublicAMFM.Length);
            Array.Copy(tempData.PublicRep, PublicRep, PublicRep.Length);
            Array.Copy(tempData.PublicAMPower, PublicAMPower, PublicAMPower.Length);
            Array.Copy(tempData.PublicFMPower, PublicFMPower, PublicFMPower.Length);
            Array.Copy(tempData.PublicNBANL, PublicNBANL, PublicNBANL.Length);
            Array.Copy(tempData.PublicAMFMLock, PublicAMFMLock, PublicAMFMLock.Length);
            Array.Copy(tempData.PublicREPEnable, PublicREPEnable, PublicREPEnable.Length);
            Array.Copy(tempData.InitialGroup, InitialGroup, InitialGroup.Length);
            Array.Copy(tempData.InitialChannel, InitialChannel, InitialChannel.Length);

            // Strings are assigned by reference. A null from tempData is stored as null here and
            // later written by SaveToFile778 as an empty string.
            EmbeddedInformation1 = tempData.EmbeddedInformation1;
            EmbeddedInformation2 = tempData.EmbeddedInformation2;
            EmbeddedInformation3 = tempData.EmbeddedInformation3;
            EmbeddedInformation4 = tempData.EmbeddedInformation4;

            // Prompt arrays are copied into the arrays already held, and the RB change events are
            // not raised.
            Array.Copy(tempData.RBAudioRate778Data1, RBAudioRate778Data1, RBAudioRate778Data1.Length);
            Array.Copy(tempData.RBAudioRate778Data2, RBAudioRate778Data2, RBAudioRate778Data2.Length);
            Array.Copy(tempData.RBAudioRate778Data3, RBAudioRate778Data3, RBAudioRate778Data3.Length);
            Array.Copy(tempData.RBAudioRate778Data4, RBAudioRate778Data4, RBAudioRate778Data4.Length);
            Array.Copy(tempData.RBAudioRate778Data5, RBAudioRate778Data5, RBAudioRate778Data5.Length);
            Array.Copy(tempData.RBAudioRate778Data6, RBAudioRate778Data6, RBAudioRate778Data6.Length);
            Array.Copy(tempData.RBAudioRate778Data7, RBAudioRate778Data7, RBAudioRate778Data7.Length);
            Array.Copy(tempData.RBAudioRate778Data8, RBAudioRate778Data8, RBAudioRate778Data8.Length);

            Array.Copy(tempData.RBsoundtime778data1, RBsoundtime778data1, RBsoundtime778data1.Length);
            Array.Copy(tempData.RBsoundtime778data2, RBsoundtime778data2, RBsoundtime778data2.Length);
            Array.Copy(tempData.RBsoundtime778data3, RBsoundtime778data3, RBsoundtime778data3.Length);
            Array.Copy(tempData.RBsoundtime778data4, RBsoundtime778data4, RBsoundtime778data4.Length);
            Array.Copy(tempData.RBsoundtime778data5, RBsoundtime778data5, RBsoundtime778data5.Length);
            Array.Copy(tempData.RBsoundtime778data6, RBsoundtime778data6, RBsoundtime778data6.Length);
            Array.Copy(tempData.RBsoundtime778data7, RBsoundtime778data7, RBsoundtime778data7.Length);
            Array.Copy(tempData.RBsoundtime778data8, RBsoundtime778data8, RBsoundtime778data8.Length);
        }



        //文件部分
        //保存文件
        public void SaveToFile778(string filePath)
        {
            // Any exception while opening or writing is caught and shown. FileMode.Create has
            // already emptied an existing file by then, so a failed save can leave a shorter file
            // on disk.
            try
            {
                // Disposing the writer also closes the file stream, and that happens before the
                // success message and the currentFilePath778 update.
                using (BinaryWriter writer = new BinaryWriter(File.Open(filePath, FileMode.Create)))
                {
                    // 保存 M10Frequencytable
                    writer.Write("M10Frequencytable");
                    // Each string table starts with a tag string and then the entry count as a
                    // 4-byte int. ReadFileToTemp778 rejects the file unless both match.
                    writer.Write(M10Frequencytable.Length);
                    foreach (string s in M10Frequencytable)
                    {
                        // Null entries, such as the 39 unfilled slots of each 10M group under
                        // Indexsetting 1, are written as empty strings, so they read back as empty
                        // rather than null.
                        writer.Write(s ?? "");
                    }

                    // 保存 M10CTCSSDCSDecode 到 M10RBLock
                    SaveIntArray(writer, M10CTCSSDCSDecode);
                    // Int arrays take 4 bytes per entry and byte arrays 1, with no length prefix.
                    // After its strings, the 10M block is 2 × 320 × 4 + 17 × 320 + 3 × 8 = 8024
                    // bytes, and the reader must consume exactly that.
                    SaveIntArray(writer, M10CTCSSDCSEncode);
                    SaveByteArray(writer, M10TSQ);
                    SaveByteArray(writer, M10Busy);
                    SaveByteArray(writer, M10AMFM);
                    SaveByteArray(writer, M10Rep);
                    SaveByteArray(writer, M10RBTone);
                    // ScanSkip is written before AMPower and FMPower, not in declaration order.
                    // ReadFileToTemp778 uses the same order, and the two must change together;
                    // UpdateData778's order does not matter.
                    SaveByteArray(writer, M10ScanSkip);
                    SaveByteArray(writer, M10AMPower);
                    SaveByteArray(writer, M10FMPower);
                    SaveByteArray(writer, M10NBANL);
                    SaveByteArray(writer, M10AMFMLock);
                    SaveByteArray(writer, M10REPEnable);
                    SaveByteArray(writer, M10RBLock);

                    // 保存 M10AMLow 到 M10EMGAMFM
                    SaveByteArray(writer, M10AMLow);
                    SaveByteArray(writer, M10AMMiddle);
                    SaveByteArray(writer, M10FMLow);
                    SaveByteArray(writer, M10FMMiddle);
                    SaveByteArray(writer, M10FMHigh);
                    SaveByteArray(writer, M10EMG);
                    SaveByteArray(writer, M10EMGAMFM);

                    //10M应急模式，记录有效组
                    SaveByteArray(writer, M10ValidGroup);


                    // 保存 HFFrequencytable
                    writer.Write("HFFrequencytable");
                    // The HF block repeats the 10M layout with 400-entry tables and 10-entry EMG
                    // and valid-group arrays: 3200 + 6800 + 30 = 10030 bytes after the strings.
                    writer.Write(HFFrequencytable.Length);
                    foreach (string s in HFFrequencytable)
                    {
                        writer.Write(s ?? "");
                    }

                    // 保存 HFCTCSSDCSDecode 到 HFRBLock
                    SaveIntArray(writer, HFCTCSSDCSDecode);
                    SaveIntArray(writer, HFCTCSSDCSEncode);
                    SaveByteArray(writer, HFTSQ);
                    SaveByteArray(writer, HFBusy);
                    SaveByteArray(writer, HFAMFM);
                    SaveByteArray(writer, HFRep);
                    SaveByteArray(writer, HFRBTone);
                    SaveByteArray(writer, HFScanSkip);
                    SaveByteArray(writer, HFAMPower);
                    SaveByteArray(writer, HFFMPower);
                    SaveByteArray(writer, HFNBANL);
                    SaveByteArray(writer, HFAMFMLock);
                    SaveByteArray(writer, HFREPEnable);
                    SaveByteArray(writer, HFRBLock);

                    // 保存 HFAMLow 到 HFEMGAMFM
                    SaveByteArray(writer, HFAMLow);
                    SaveByteArray(writer, HFAMMiddle);
                    SaveByteArray(writer, HFFMLow);
                    SaveByteArray(writer, HFFMMiddle);
                    SaveByteArray(writer, HFFMHigh);
                    SaveByteArray(writer, HFEMG);
                    SaveByteArray(writer, HFEMGAMFM);

                    //HF应急模式，记录有效组
                    SaveByteArray(writer, HFValidGroup);


                    // 保存 EUFrequencytable
                    writer.Write("EUFrequencytable");
                    // The EU strings use the same tag-and-count scheme. The IN group's unfilled
                    // indices 227 to 239 are written as empty strings.
                    writer.Write(EUFrequencytable.Length);
                    foreach (string s in EUFrequencytable)
                    {
                        writer.Write(s ?? "");
                    }

                    // 保存 EUCTCSSDCSDecode 到 EURBLock
                    SaveIntArray(writer, EUCTCSSDCSDecode);
                    SaveIntArray(writer, EUCTCSSDCSEncode);

                    // Here only TSQ, Busy, RBTone, ScanSkip, NBANL, RBLock and ValidGroup of the
                    // EU settings go into the file; the others follow the prompt data at the end.
                    // The reader expects exactly this list. Adding an EU array here means adding
                    // the matching ReadByteArray at the same position.
                    SaveByteArray(writer, EUTSQ);
                    SaveByteArray(writer, EUBusy);

                    SaveByteArray(writer, EURBTone);
                    SaveByteArray(writer, EUScanSkip);
                    SaveByteArray(writer, EUNBANL);

                    SaveByteArray(writer, EURBLock);
                    //保存EU应急模式，记录有效组

                    SaveByteArray(writer, EUValidGroup);





                    //保存当前波段和频道 
                    SaveByteArray(writer, Band);
                    // From Band through InitialChannel, 29 one-byte values and two 4-byte tone
                    // ints are written: 37 bytes in all.
                    SaveByteArray(writer, Channel);

                    SaveByteArray(writer, DisplayMode);

                    SaveByteArray(writer, TimeoutTimer);

                    SaveByteArray(writer, ScanMode);

                    SaveByteArray(writer, ScanResumeTime);


                    SaveIntArray(writer, PublicCTCSSDCSDecode);

                    SaveIntArray(writer, PublicCTCSSDCSEncode);

                    SaveByteArray(writer, PublicBusyChannelLockout);

                    SaveByteArray(writer, PublicData);

                    SaveByteArray(writer, PublicAMLow);

                    SaveByteArray(writer, PublicAMMiddle);

                    SaveByteArray(writer, PublicFMLow);

                    SaveByteArray(writer, PublicFMMiddle);
                    SaveByteArray(writer, PublicFMHigh);

                    SaveByteArray(writer, Beep);

                    SaveByteArray(writer, Step);

                    SaveByteArray(writer, ECHOLock);

                    SaveByteArray(writer, ECHO);

                    SaveByteArray(writer, RBTone);

                    SaveByteArray(writer, RBFunction);

                    SaveByteArray(writer, PublicTSQ);

                    SaveByteArray(writer, PublicAMFM);

                    SaveByteArray(writer, PublicRep);

                    SaveByteArray(writer, PublicAMPower);

                    SaveByteArray(writer, PublicFMPower);

                    SaveByteArray(writer, PublicNBANL);

                    SaveByteArray(writer, PublicAMFMLock);

                    SaveByteArray(writer, PublicREPEnable);

                    SaveByteArray(writer, InitialGroup);

                    SaveByteArray(writer, InitialChannel);

                    // Writing EmbeddedInformation
                    writer.Write(EmbeddedInformation1 ?? "");
                    // Each string is written with BinaryWriter's length prefix, so strings of any
                    // length can sit between the fixed-size blocks.
                    writer.Write(EmbeddedInformation2 ?? "");
                    writer.Write(EmbeddedInformation3 ?? "");
                    writer.Write(EmbeddedInformation4 ?? "");


                    // Writing RBAudioRate data
                    SaveByteArray(writer, RBAudioRate778Data1);
                    // Eight 16-byte audio-rate arrays, then eight 14-byte sound-time arrays: 128 +
                    // 112 = 240 bytes.
                    SaveByteArray(writer, RBAudioRate778Data2);
                    SaveByteArray(writer, RBAudioRate778Data3);
                    SaveByteArray(writer, RBAudioRate778Data4);
                    SaveByteArray(writer, RBAudioRate778Data5);
                    SaveByteArray(writer, RBAudioRate778Data6);
                    SaveByteArray(writer, RBAudioRate778Data7);
                    SaveByteArray(writer, RBAudioRate778Data8);

                    // Writing RBsoundtime data
                    SaveByteArray(writer, RBsoundtime778data1);
                    SaveByteArray(writer, RBsoundtime778data2);
                    SaveByteArray(writer, RBsoundtime778data3);
                    SaveByteArray(writer, RBsoundtime778data4);
                    SaveByteArray(writer, RBsoundtime778data5);
                    SaveByteArray(writer, RBsoundtime778data6);
                    SaveByteArray(writer, RBsoundtime778data7);
                    SaveByteArray(writer, RBsoundtime778data8);

                    // The EU settings that the EU block above leaves out come last, so a file
                    // saved without them still reads and an older reader ignores them.
                    SaveByteArray(writer, EUAMFM);
                    // This tail holds eleven EU arrays of 320 bytes each, 3520 bytes in all.
                    SaveByteArray(writer, EURep);
                    SaveByteArray(writer, EUAMPower);
                    SaveByteArray(writer, EUFMPower);
                    SaveByteArray(writer, EUAMFMLock);
                    SaveByteArray(writer, EUREPEnable);
                    SaveByteArray(writer, EUAMLow);
                    SaveByteArray(writer, EUAMMiddle);
                    SaveByteArray(writer, EUFMLow);
                    SaveByteArray(writer, EUFMMiddle);
                    SaveByteArray(writer, EUFMHigh);
                }
                // 保存当前文件路径
                currentFilePath778 = filePath;
                // Reached only when writing finished without throwing. The Chinese text is a
                // TranslateMessage key, so it is shown in English when LanguageNum is not 0.
                ShowMessageBox("文件保存成功。", false);
            }
            catch (Exception ex)
            {
                // Shows the exception's own text. TranslateMessage has no entry for it, so it
                // appears unchanged in both languages; only the title follows the language.
                ShowMessageBox(ex.Message, true);
            }
        }

        /// <summary>
        /// Picks the title and icon from isError and MainForm.LanguageNum. A value of 0 gives
        /// Chinese titles and the message as passed; any other value gives English titles and the
        /// translated message.
        /// </summary>
        private static void ShowMessageBox(string message, bool isError)
        {
            string title;
            MessageBoxIcon icon;

            if (isError)
            {
                title = MainForm.LanguageNum == 0 ? "错误" : "Error";//错误:Error
                icon = MessageBoxIcon.Hand;
            }
            else
            {
                title = MainForm.LanguageNum == 0 ? "提示" : "Prompt";//提示: The prompt
                icon = MessageBoxIcon.Asterisk;
            }

            // Display message box with the appropriate message based on LanguageNum
            System.Windows.Forms.MessageBox.Show(MainForm.LanguageNum == 0 ? message : TranslateMessage(message), title, MessageBoxButtons.OK, icon);
        }


        //语言部分
        //消息框的翻译
        private static string TranslateMessage(string message)
        {
            //English language processing
            //英文处理方式
            switch (message)
            {
                // Matching is by exact string comparison, including the full-width stop and any
                // trailing colon and space. A message made by adding text to one of these keys
                // falls through to the default and stays untranslated.
                case "文件保存成功。":
                    return "File saved successfully.";
                case "读取文件时出错: ":
                    return "Error reading file: ";
                case "保存文件时出错: ":
                    return "Error saving file: ";
                case "没有可保存的数据，请先打开文件。":
                    return "There is no data to save. Please open a file first.";
                default:
                    return message; // Return the original message if no translation is found
            }
        }

        /// <summary>
        /// Writes each int as 4 little-endian bytes with no count in front, so the field
        /// declaration alone fixes how many are written.
        /// </summary>
        private void SaveIntArray(BinaryWriter writer, int[] array)
        {
            foreach (int i in array) writer.Write(i);
        }

        /// <summary>
        /// One byte per element, with no count in front, mirroring ReadByteArray.
        /// </summary>
        private void SaveByteArray(BinaryWriter writer, byte[] array)
        {
            foreach (byte b in array) writer.Write(b);
        }

        //读取文件部分
        public static TempData778 ReadFileToTemp778(string filePath)
        {
            // 创建一个局部变量来存储加载的数据
            TempData778 tempData = new TempData778();
            // Reads into a fresh TempData778 and never touches the shared instance. A null return
            // means nothing should be applied; otherwise the caller passes the result to
            // UpdateData778.
            try
            {
                // FileMode.Open throws if the file does not exist. That exception reaches the
                // catch below, so the method shows the error and returns null.
                using (BinaryReader reader = new BinaryReader(File.Open(filePath, FileMode.Open)))
                {
                    //读取 M10Frequencytable
                    if (reader.ReadString() != "M10Frequencytable") return null;
                    // A wrong tag or count returns null at once, with no message. The using block
                    // still closes the file.
                    if (reader.ReadInt32() != tempData.M10Frequencytable.Length) return null;
                    for (int i = 0; i < tempData.M10Frequencytable.Length; i++)
                    {
                        // Each entry is read as a length-prefixed string in the form SaveToFile778
                        // wrote it; entries saved from null come back as empty strings.
                        tempData.M10Frequencytable[i] = reader.ReadString();
                    }


                    // 读取从 M10CTCSSDCSDecode 到 M10RBLock
                    ReadIntArray(reader, tempData.M10CTCSSDCSDecode);
                    // The read order must match the write order entry for entry. With no length
                    // prefixes, one array read at the wrong size shifts every later value, and the
                    // error usually surfaces as an EndOfStreamException or a failed tag check.
                    ReadIntArray(reader, tempData.M10CTCSSDCSEncode);
                    ReadByteArray(reader, tempData.M10TSQ);
                    ReadByteArray(reader, tempData.M10Busy);
                    ReadByteArray(reader, tempData.M10AMFM);
                    ReadByteArray(reader, tempData.M10Rep);
                    ReadByteArray(reader, tempData.M10RBTone);
                    ReadByteArray(reader, tempData.M10ScanSkip);
                    ReadByteArray(reader, tempData.M10AMPower);
                    ReadByteArray(reader, tempData.M10FMPower);
                    ReadByteArray(reader, tempData.M10NBANL);
                    ReadByteArray(reader, tempData.M10AMFMLock);
                    ReadByteArray(reader, tempData.M10REPEnable);
                    ReadByteArray(reader, tempData.M10RBLock);

                    // 读取从 M10AMLow 到 M10EMGAMFM
                    ReadByteArray(reader, tempData.M10AMLow);
                    ReadByteArray(reader, tempData.M10AMMiddle);
                    ReadByteArray(reader, tempData.M10FMLow);
                    ReadByteArray(reader, tempData.M10FMMiddle);
                    ReadByteArray(reader, tempData.M10FMHigh);
                    ReadByteArray(reader, tempData.M10EMG);
                    ReadByteArray(reader, tempData.M10EMGAMFM);

                    //10M应急模式，记录有效组
                    ReadByteArray(reader, tempData.M10ValidGroup);


                    // 读取 HFFrequencytable
                    if (reader.ReadString() != "HFFrequencytable") return null;
                    // A misaligned 10M block makes this string read differ from the tag or throw,
                    // so the file is rejected here before HF data is used.
                    if (reader.ReadInt32() != tempData.HFFrequencytable.Length) return null;
                    for (int i = 0; i < tempData.HFFrequencytable.Length; i++)
                    {
                        tempData.HFFrequencytable[i] = reader.ReadString();
                    }
                    //读取从HFCTCSSDCSDecode到HFRBLock
                    ReadIntArray(reader, tempData.HFCTCSSDCSDecode);
                    ReadIntArray(reader, tempData.HFCTCSSDCSEncode);
                    ReadByteArray(reader, tempData.HFTSQ);
                    ReadByteArray(reader, tempData.HFBusy);
                    ReadByteArray(reader, tempData.HFAMFM);
                    ReadByteArray(reader, tempData.HFRep);
                    ReadByteArray(reader, tempData.HFRBTone);
                    ReadByteArray(reader, tempData.HFScanSkip);
                    ReadByteArray(reader, tempData.HFAMPower);
                    ReadByteArray(reader, tempData.HFFMPower);
                    ReadByteArray(reader, tempData.HFNBANL);
                    ReadByteArray(reader, tempData.HFAMFMLock);
                    ReadByteArray(reader, tempData.HFREPEnable);
                    ReadByteArray(reader, tempData.HFRBLock);

                    //读取从HFAMLow到HFEMGAMFM
                    ReadByteArray(reader, tempData.HFAMLow);
                    ReadByteArray(reader, tempData.HFAMMiddle);
                    ReadByteArray(reader, tempData.HFFMLow);
                    ReadByteArray(reader, tempData.HFFMMiddle);
                    ReadByteArray(reader, tempData.HFFMHigh);
                    ReadByteArray(reader, tempData.HFEMG);
                    ReadByteArray(reader, tempData.HFEMGAMFM);

                    //HF应急模式，记录有效组
                    ReadByteArray(reader, tempData.HFValidGroup);



                    // 读取 EUFrequencytable
                    if (reader.ReadString() != "EUFrequencytable") return null;
                    // This is the last tag check. After it, only the fixed array sizes guard the
                    // layout, so a misalignment in the later blocks goes undetected unless the
                    // stream runs out.
                    if (reader.ReadInt32() != tempData.EUFrequencytable.Length) return null;
                    for (int i = 0; i < tempData.EUFrequencytable.Length; i++)
                    {
                        tempData.EUFrequencytable[i] = reader.ReadString();
                    }
                    //读取从EUCTCSSDCSDecode到EURBLock

                    ReadIntArray(reader, tempData.EUCTCSSDCSDecode);
                    ReadIntArray(reader, tempData.EUCTCSSDCSEncode);

                    // The same EU subset that SaveToFile778 writes here, in the same order: TSQ,
                    // Busy, RBTone, ScanSkip, NBANL, RBLock, then ValidGroup. The rest come last.
                    ReadByteArray(reader, tempData.EUTSQ);
                    ReadByteArray(reader, tempData.EUBusy);

                    ReadByteArray(reader, tempData.EURBTone);
                    ReadByteArray(reader, tempData.EUScanSkip);
                    ReadByteArray(reader, tempData.EUNBANL);

                    ReadByteArray(reader, tempData.EURBLock);

                    //读取EU应急模式，记录有效组
                    ReadByteArray(reader, tempData.EUValidGroup);


                    //读取当前波段和频道

                    ReadByteArray(reader, tempData.Band);
                    // The one-element settings are read in the same order as written: Band first,
                    // InitialChannel last, 37 bytes including the two tone ints.
                    ReadByteArray(reader, tempData.Channel);

                    ReadByteArray(reader, tempData.DisplayMode);

                    ReadByteArray(reader, tempData.TimeoutTimer);

                    ReadByteArray(reader, tempData.ScanMode);

                    ReadByteArray(reader, tempData.ScanResumeTime);


                    ReadIntArray(reader, tempData.PublicCTCSSDCSDecode);

                    ReadIntArray(reader, tempData.PublicCTCSSDCSEncode);

                    ReadByteArray(reader, tempData.PublicBusyChannelLockout);

                    ReadByteArray(reader, tempData.PublicData);

                    ReadByteArray(reader, tempData.PublicAMLow);

                    ReadByteArray(reader, tempData.PublicAMMiddle);

                    ReadByteArray(reader, tempData.PublicFMLow);

                    ReadByteArray(reader, tempData.PublicFMMiddle);

                    ReadByteArray(reader, tempData.PublicFMHigh);

                    ReadByteArray(reader, tempData.Beep);

                    ReadByteArray(reader, tempData.Step);

                    ReadByteArray(reader, tempData.ECHOLock);

                    ReadByteArray(reader, tempData.ECHO);

                    ReadByteArray(reader, tempData.RBTone);

                    ReadByteArray(reader, tempData.RBFunction);

                    ReadByteArray(reader, tempData.PublicTSQ);

                    ReadByteArray(reader, tempData.PublicAMFM);

                    ReadByteArray(reader, tempData.PublicRep);

                    ReadByteArray(reader, tempData.PublicAMPower);

                    ReadByteArray(reader, tempData.PublicFMPower);

                    ReadByteArray(reader, tempData.PublicNBANL);

                    ReadByteArray(reader, tempData.PublicAMFMLock);

                    ReadByteArray(reader, tempData.PublicREPEnable);

                    ReadByteArray(reader, tempData.InitialGroup);

                    ReadByteArray(reader, tempData.InitialChannel);

                    // Reading EmbeddedInformation
                    tempData.EmbeddedInformation1 = reader.ReadString();
                    tempData.EmbeddedInformation2 = reader.ReadString();
                    tempData.EmbeddedInformation3 = reader.ReadString();
                    tempData.EmbeddedInformation4 = reader.ReadString();

                    // Reading RBAudioRate data
                    ReadByteArray(reader, tempData.RBAudioRate778Data1);
                    // The eight audio-rate arrays come first, then the eight sound-time arrays,
                    // each sized by TempData778's own arrays.
                    ReadByteArray(reader, tempData.RBAudioRate778Data2);
                    ReadByteArray(reader, tempData.RBAudioRate778Data3);
                    ReadByteArray(reader, tempData.RBAudioRate778Data4);
                    ReadByteArray(reader, tempData.RBAudioRate778Data5);
                    ReadByteArray(reader, tempData.RBAudioRate778Data6);
                    ReadByteArray(reader, tempData.RBAudioRate778Data7);
                    ReadByteArray(reader, tempData.RBAudioRate778Data8);

                    // Reading RBsoundtime data
                    ReadByteArray(reader, tempData.RBsoundtime778data1);
                    ReadByteArray(reader, tempData.RBsoundtime778data2);
                    ReadByteArray(reader, tempData.RBsoundtime778data3);
                    ReadByteArray(reader, tempData.RBsoundtime778data4);
                    ReadByteArray(reader, tempData.RBsoundtime778data5);
                    ReadByteArray(reader, tempData.RBsoundtime778data6);
                    ReadByteArray(reader, tempData.RBsoundtime778data7);
                    ReadByteArray(reader, tempData.RBsoundtime778data8);

                    // The rest of the EU settings, absent from files saved before they were added;
                    // those keep the TempData778 defaults.
                    if (reader.BaseStream.Position < reader.BaseStream.Length)
                    {
                        // The check only asks whether any byte remains. If the tail is present but
                        // shorter than these eleven arrays, ReadByte throws EndOfStreamException
                        // and the whole load returns null. Bytes after the tail are ignored.
                        ReadByteArray(reader, tempData.EUAMFM);
                        ReadByteArray(reader, tempData.EURep);
                        ReadByteArray(reader, tempData.EUAMPower);
                        ReadByteArray(reader, tempData.EUFMPower);
                        ReadByteArray(reader, tempData.EUAMFMLock);
                        ReadByteArray(reader, tempData.EUREPEnable);
                        ReadByteArray(reader, tempData.EUAMLow);
                        ReadByteArray(reader, tempData.EUAMMiddle);
                        ReadByteArray(reader, tempData.EUFMLow);
                        ReadByteArray(reader, tempData.EUFMMiddle);
                        ReadByteArray(reader, tempData.EUFMHigh);
                    }
                }
            }
            catch (Exception ex)
            {
                // After an exception the method returns null, like a header mismatch, so the
                // partly filled tempData is never applied. This box does not go through
                // ShowMessageBox, so its text and title are the same in either language.
                MessageBox.Show("读取文件时出错: " + ex.Message, "错误", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }

            // 返回加载的数据
            return tempData;
        }
        /// <summary>
        /// Fills exactly array.Length ints. A file that ends early throws EndOfStreamException,
        /// which the caller's catch turns into a null result.
        /// </summary>
        private static void ReadIntArray(BinaryReader reader, int[] array)
        {
            for (int i = 0; i < array.Length; i++)
            {
                array[i] = reader.ReadInt32();
            }
        }

        /// <summary>
        /// Reads one byte per entry, so the sizes of TempData778's arrays decide how much of the
        /// stream each call consumes.
        /// </summary>
        private static void ReadByteArray(BinaryReader reader, byte[] array)
        {
            for (int i = 0; i < array.Length; i++)
            {
                array[i] = reader.ReadByte();
            }
        }
    }
}
