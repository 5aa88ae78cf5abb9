/*
 * Checks DataLt778 on fresh instances rather than the shared Instance. It covers the default band
 * tables and flags, how indexed getters and setters treat out-of-range indices, and how the
 * 16-byte prompt patterns are copied and which change events they raise.
 */
using System;
using LT778;
using Xunit;

namespace LT778.Tests
{
    public class DataLt778Tests
    {
        [Fact]
        public void NewDataHoldsTheDefaultTables()
        {
            DataLt778 data = new DataLt778();

            // 国家表的位置: EU 0, UK 40, IN 200 (27 entries), NZ 280
            Assert.Equal("26.96500", data.EUFrequencytable[0]);
            // The EU table holds 320 entries in 40-entry country blocks, so UK starts at 40, block
            // 5 at 200 and NZ block 7 at 280.
            Assert.Equal("27.60125", data.EUFrequencytable[40]);
            Assert.Equal("26.96500", data.EUFrequencytable[200]);
            Assert.Equal("27.27500", data.EUFrequencytable[226]);
            // IN fills only 27 of its 40 slots (200 to 226), which leaves 227 to 239 null.
            for (int i = 227; i < 240; i++) Assert.Null(data.EUFrequencytable[i]);
            Assert.Equal("26.33000", data.EUFrequencytable[280]);

            // 10M and HF: only the first entry of each 40-entry group, CTCSS-DCS 9 there only
            for (int i = 0; i < 320; i++)
            {
                // Only indices 0, 40, 80, …, 280 have a frequency and CTCSS-DCS value 9, which
                // gives 8 filled entries in 320.
                Assert.Equal(i % 40 == 0, data.M10Frequencytable[i] != null);
                Assert.Equal(i % 40 == 0 ? 9 : 0, data.M10CTCSSDCSEncode[i]);
            }
            for (int i = 0; i < 400; i++)
            {
                Assert.Equal(i % 40 == 0, data.HFFrequencytable[i] != null);
                Assert.Equal(i % 40 == 0 ? 9 : 0, data.HFCTCSSDCSDecode[i]);
            }
            Assert.All(data.EUCTCSSDCSDecode, v => Assert.Equal(9, v));
            Assert.All(data.VFOMEMCTCSSDCSEncode, v => Assert.Equal(9, v));

            // EU AM/FM: 0 on the US block only; lock: 1 on UK, DE2 and US only
            for (int i = 0; i < 320; i++)
            {
                // Block 6 covers 240 to 279. For i = 250, block = 6, so AM/FM is 0 and lock is 1,
                // and for i = 200, block = 5, so AM/FM is 1 and lock is 0.
                Assert.Equal(i >= 240 && i < 280 ? 0 : 1, data.EUAMFM[i]);
                int block = i / 40;
                Assert.Equal(block == 1 || block == 4 || block == 6 ? 1 : 0, data.EUAMFMLock[i]);
            }

            // VFO-MEM: entry 0 of ScanSkip and REPEnable is 1
            Assert.Equal(9, data.VFOMEMFrequencytable.Length);
            Assert.Equal(new byte[] { 1, 0, 0, 0, 0, 0, 0, 0, 0 }, data.VFOMEMScanSkip);
            Assert.Equal(new byte[] { 1, 0, 0, 0, 0, 0, 0, 0, 0 }, data.VFOMEMREPEnable);

            // Initialize778Frequency resets the band tables
            data.HFFrequencytable[360] = "1";
            data.EUAMFMLock[40] = 0;
            // 360 is the first entry of HF block 9, so the reset restores its default, and lock 40
            // is back at 1.
            data.Initialize778Frequency();
            Assert.Equal("29.66500", data.HFFrequencytable[360]);
            Assert.Equal(1, data.EUAMFMLock[40]);
        }

        [Fact]
        public void IndexedSetAndGetIgnoreAnIndexOutsideTheArray()
        {
            DataLt778 data = new DataLt778();

            // Index 408 is stored and 409 is not, so the channel arrays hold 409 entries (0 to
            // 408). An out-of-range set is dropped silently, and an out-of-range get returns 0.
            data.Setchannel778TSQ(408, 5);
            data.Setchannel778TSQ(409, 6);
            data.Setchannel778TSQ(-1, 7);
            Assert.Equal(5, data.Getchannel778TSQ(408));
            Assert.Equal(0, data.Getchannel778TSQ(409));
            Assert.Equal(0, data.Getchannel778TSQ(-1));

            data.Setchannel778CTCSSDCSDecode(409, 77);
            Assert.Equal(0, data.Getchannel778CTCSSDCSDecode(409));

            // ValidGroup has 11 entries, EMG 10
            data.Setchannel778ValidGroup(10, 3);
            data.Setchannel778EMG(10, 3);
            Assert.Equal(3, data.Getchannel778ValidGroup(10));
            Assert.Equal(0, data.Getchannel778EMG(10));

            // Band has a single entry, so index 1 is ignored and GetBand(0) keeps its default of
            // 1. Channel accepts index 0.
            data.SetBand(1, 2);
            data.SetChannel(0, 4);
            Assert.Equal(0, data.GetBand(1));
            Assert.Equal(1, data.GetBand(0));
            Assert.Equal(4, data.GetChannel(0));
        }

        [Fact]
        public void PromptPatternSetCopiesAndRaisesItsOwnEvent()
        {
            DataLt778 data = new DataLt778();
            int soundTime = 0, audioRate = 0;
            data.RBsoundtime778dataChanged += (s, e) => soundTime++;
            data.RBAudioRate778DataChanged += (s, e) => audioRate++;

            byte[] pattern = new byte[16];
            pattern[0] = 42;
            data.SetRBAudioRate778Data8(pattern);
            // Changing the caller's array after the set leaves the stored value at 42, so the
            // setter stores a copy. Only the audio-rate event fires.
            pattern[0] = 1;
            Assert.Equal(42, data.GetRBAudioRate778Data8()[0]);
            Assert.Equal(1, audioRate);
            Assert.Equal(0, soundTime);

            data.SetRBsoundtime778data3(pattern);
            Assert.Equal(1, data.GetRBsoundtime778data3()[0]);
            Assert.Equal(1, soundTime);
            Assert.Equal(1, audioRate);

            // Arrays of the wrong length throw before anything is stored or raised, so the
            // counters stay at 1 and data1 keeps its default first byte of 4.
            Assert.Throws<ArgumentException>(() => data.SetRBsoundtime778data1(new byte[13]));
            Assert.Throws<ArgumentException>(() => data.SetRBAudioRate778Data1(new byte[15]));
            Assert.Equal(1, soundTime);
            Assert.Equal(1, audioRate);
            Assert.Equal(4, data.GetRBsoundtime778data1()[0]);
        }
    }
}
