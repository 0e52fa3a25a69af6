/*
 * Tests decoding of ASCII and packed binary readings, the argument checks on short or out-of-range
 * input, and channel and slot code lookup. It also tests ChannelCollection rules and that commands
 * compose the same text after an XML save and load or a clone. Save and Load serialize through
 * XmlSerializer with the static type T. Assertions mostly compare composed command text rather
 * than fields.
 */
using System;
using System.IO;
using System.Linq;
using System.Xml.Serialization;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics;
using Xunit;

namespace LormeTix.Intrinsics.Tests
{
    public class DataCodesSetupTests
    {
        // ---- Measurement data ----

        [Fact]
        public void AsciiReadingsDecodeStatusChannelTypeAndValue()
        {
            // Each ASCII reading is a status letter, a channel letter, a data-type letter and a
            // signed value, and the trailing comma or carriage return is not part of the value.
            var list = new DataFmtAscH13DCollection();
            list.Add(new DataFmtAscH13D("NAI+1.234567E-03,"));
            list.Add(new DataFmtAscH13D("CBV-0.000012E+00\r"));

            DataFmtAscH13D first = list[0], second = list[1];
            Assert.Equal(DataFmtAscH13D.SmuStatus.Normal, first.A_Status);
            Assert.Equal(DataFmtAscH13D.ChannelCode.Channel1, first.B_Channel);
            Assert.Equal(DataFmtAscH13D.DataType.SmuI, first.C_DataType);
            Assert.Equal(1.234567E-03, first.D_Data);
            Assert.Equal(DataFmtAscH13D.SmuStatus.ThisComplied, second.A_Status);
            Assert.Equal(DataFmtAscH13D.ChannelCode.Channel2, second.B_Channel);
            Assert.Equal(DataFmtAscH13D.DataType.SmuV, second.C_DataType);
            // The value is parsed as a double, so -0.000012E+00 equals -1.2E-05.
            Assert.Equal(-1.2E-05, second.D_Data);
            Assert.Equal(2, list.ToArray().Length);
        }

        [Fact]
        public void BinaryReadingsDecodeEachBitField()
        {
            // measured, current, 1 uA range, value 0x1ABCD, this channel complied, 20 V range
            uint word = (1u << 31) | (1u << 30) | ((uint)DataFmtXBin4B.IRangeCodes.I1uA << 25)
                | (0x1ABCDu << 8) | ((uint)DataFmtXBin4B.SmuStatus.ThisComplied << 5) | (uint)DataFmtXBin4B.VRangeCodes.V20V;
            // The reading begins at offset 1, after a 0xFF filler byte, and is read big-endian
            // with the top byte of word first.
            byte[] stream = { 0xFF, (byte)(word >> 24), (byte)(word >> 16), (byte)(word >> 8), (byte)word };
            var list = new DataFmtXBin4BCollection();
            list.Add(new DataFmtXBin4B(stream, 1));
            list.Add(new DataFmtXBin4B(new byte[] { 0x80, 0x00, 0x01, 0x00 }));

            DataFmtXBin4B a = list[0], b = list[1];
            Assert.Equal(word, a.Data);
            Assert.Equal((uint)DataFmtXBin4B.MeasureStatus.Measured, a.MeasuredFlag);
            Assert.Equal((uint)DataFmtXBin4B.DataType.SmuI, a.DataTypeFlag);
            Assert.Equal((uint)DataFmtXBin4B.IRangeCodes.I1uA, a.IRangeField);
            Assert.Equal(0x1ABCDu, a.DataValue);
            Assert.Equal((uint)DataFmtXBin4B.SmuStatus.ThisComplied, a.SmuStatusField);
            Assert.Equal((uint)DataFmtXBin4B.VRangeCodes.V20V, a.VRangeField);
            // The comments' example: 0x80,0x00,0x01,0x00 is 0x80000100, measured, value 1.
            Assert.Equal(0x80000100u, b.Data);
            // Only bits 31 and 8 are set, so MeasuredFlag and DataValue are 1 and every other
            // field, the type flag included, is 0.
            Assert.Equal(new uint[] { 1, 0, 0, 1, 0, 0 },
                new[] { b.MeasuredFlag, b.DataTypeFlag, b.IRangeField, b.DataValue, b.SmuStatusField, b.VRangeField });
        }

        [Fact]
        public void ReadingsTooShortOrOutOfBoundsThrow()
        {
            Assert.Throws<ArgumentNullException>(() => new DataFmtXBin4B(null));
            // Four bytes are needed from the offset: three are too few, offset 2 in five bytes
            // leaves only three, and a negative offset is refused.
            Assert.Throws<ArgumentException>(() => new DataFmtXBin4B(new byte[3]));
            Assert.Throws<ArgumentException>(() => new DataFmtXBin4B(new byte[5], 2));
            Assert.Throws<ArgumentException>(() => new DataFmtXBin4B(new byte[4], -1));
            // ThrowsAny also accepts derived exceptions, both for the empty reading and for
            // "NAI+1.2", which is shorter than the readings above.
            Assert.ThrowsAny<ArgumentException>(() => DataFmtAscH13D.Empty.A_Status);
            Assert.ThrowsAny<ArgumentException>(() => new DataFmtAscH13D("NAI+1.2").D_Data);
        }

        // ---- Codes ----

        [Fact]
        public void ChannelAndSlotCodesAndSlotMaskDecode()
        {
            // Decode returns shared instances, so reference equality holds, and -1 maps to
            // Channel.Null.
            Assert.Same(Channel.Ch3, Channel.Decode(3));
            Assert.Same(Channel.Null, Channel.Decode(-1));
            // FromSlot gives a GenericChannel whose code equals the slot number, here 5.
            Channel generic = Channel.FromSlot(ModuleSlot.Slot5);
            Assert.IsType<GenericChannel>(generic);
            Assert.Equal(5, generic.Code);
            // Enumerate yields only the eight numbered channels, 1 to 8, without Null.
            Assert.Equal(new[] { 1, 2, 3, 4, 5, 6, 7, 8 }, Channel.Enumerate().Select(c => c.Code));

            // Unlike ModuleSlot, Slot.Decode also maps 0 to All and 9 to MainFrame.
            Assert.Same(Slot.All, Slot.Decode(0));
            Assert.Same(Slot.Slot4, Slot.Decode(4));
            Assert.Same(Slot.MainFrame, Slot.Decode(9));
            Assert.Same(ModuleSlot.Slot8, ModuleSlot.Decode(8));
            Assert.Same(ModuleSlot.Null, ModuleSlot.Decode(-1));

            // 0x0105: bits 0, 2 and 8 are Slot1, Slot3 and MainFrame (order not promised).
            Assert.Equal(new[] { 1, 3, 9 }, Slot.DecodeToSlots(0x0105).Select(s => s.Number).OrderBy(n => n));
        }

        [Fact]
        public void ChannelCollectionRejectsNullDuplicateAndMoreThanEight()
        {
            // A null entry or a duplicate gives ArgumentException, while a null core source gives
            // ArgumentNullException.
            Assert.Throws<ArgumentException>(() => new ChannelCollection(Channel.Ch1, null));
            Assert.Throws<ArgumentException>(() => new ChannelCollection(Channel.Ch1, Channel.Ch2, Channel.Ch1));
            Assert.Throws<ArgumentNullException>(() => new ChannelCollection((ChannelCollectionCore)null));
            // All eight channels fit, but a ninth entry, here Channel.Null, is refused.
            Assert.Equal(8, new ChannelCollection(Channel.Enumerate()).Count);
            Assert.Throws<ArgumentException>(() => new ChannelCollection(Channel.Enumerate().Append(Channel.Null).ToArray()));
        }

        [Fact]
        public void UnknownCodesThrowAndAnEmptyMaskGivesNoSlot()
        {
            // Codes outside the known sets throw instead of falling back to a default.
            Assert.Throws<ArgumentException>(() => Channel.Decode(42));
            Assert.Throws<ArgumentException>(() => Slot.Decode(10));
            // ModuleSlot knows only 1..8 and the null slot: 0 (all) and 9 (main frame) are not modules.
            Assert.Throws<ArgumentException>(() => ModuleSlot.Decode(0));
            Assert.Throws<ArgumentException>(() => ModuleSlot.Decode(9));
            // An empty mask gives no slots, and so does 0x0200, whose bit 9 lies just above the
            // MainFrame bit 8.
            Assert.Empty(Slot.DecodeToSlots(0));
            Assert.Empty(Slot.DecodeToSlots(0x0200));
        }

        // ---- Keeping a setup ----

        private static string Save<T>(T command)
        {
            // Serializes with the static type T, so Load must be given the same type for the XML
            // to read back.
            var writer = new StringWriter();
            new XmlSerializer(typeof(T)).Serialize(writer, command);
            return writer.ToString();
        }

        private static T Load<T>(string xml)
        {
            // XmlSerializer wraps exceptions raised during deserialization in
            // InvalidOperationException, and the bad-code test checks InnerException for that
            // reason.
            return (T)new XmlSerializer(typeof(T)).Deserialize(new StringReader(xml));
        }

        [Fact]
        public void CommandsComposeTheSameTextAfterAnXmlRoundTrip()
        {
            var dv = new SourceVoltageCommand { Channel = Channel.Ch2, Ranging = SmuVsRanging.Vs20VLimitedAuto, Source = 1.5, Compliance = 0.01 };
            var mm = new Mm2 { Channels = new ChannelCollection(Channel.Ch1, Channel.Ch3) };
            var pt = new Pt { HoldTimeValue = 0.01, DurationValue = 0.002, PeriodValue = 0.02, TriggerDelayTimeValue = 0.001 };

            // StartsWith tolerates trailing parameters after the compliance; the round trip below
            // then requires the whole text to match.
            Assert.StartsWith("DV 2 12 1.5 0.01", dv.ToString());
            Assert.Equal(dv.ToString(), Load<SourceVoltageCommand>(Save(dv)).ToString());
            // Channels itself is not serialized; the list travels through ChannelCollectionCore
            // and comes back as 1 then 3.
            Assert.Equal("MM 2 1 3", Load<Mm2>(Save(mm)).ToString());
            Assert.Equal("PT 0.01 0.002 0.02 0.001", Load<Pt>(Save(pt)).ToString());
        }

        [Fact]
        public void CloneIsTheSameTypeAndDoesNotFollowTheOriginal()
        {
            // LinearDouble composes as 3, and the two fields left unset before Stop compose as 0.
            var wv = new VoltageSweep { Channel = Channel.Ch1, Mode = SweepMode.LinearDouble, Stop = 5, Step = 11, Compliance = 0.01 };
            object copy = wv.Clone();
            wv.Channel = Channel.Ch4;
            wv.Stop = 10;
            Assert.IsType<VoltageSweep>(copy);
            // The copy keeps channel 1 and stop 5, although the original was changed to 4 and 10
            // after cloning.
            Assert.Equal("WV 1 3 0 0 5 11 0.01", copy.ToString());
            Assert.Equal("WV 4 3 0 0 10 11 0.01", wv.ToString());
        }

        [Fact]
        public void BadCodesInSavedXmlThrowOnLoad()
        {
            string dv = Save(new SourceVoltageCommand { Channel = Channel.Ch2 });
            // 42 is not a channel code, as Channel.Decode(42) showed, so loading fails with an
            // ArgumentException wrapped in InvalidOperationException.
            var e = Assert.Throws<InvalidOperationException>(() => Load<SourceVoltageCommand>(dv.Replace("<ChannelCode>2<", "<ChannelCode>42<")));
            Assert.IsType<ArgumentException>(e.InnerException);

            string mm = Save(new Mm2 { Channels = new ChannelCollection(Channel.Ch1, Channel.Ch3) });
            // Swapping 3 for 1 makes the saved list 1, 1, and the duplicate channel is refused
            // while loading.
            e = Assert.Throws<InvalidOperationException>(() => Load<Mm2>(mm.Replace("<int>3</int>", "<int>1</int>")));
            Assert.IsType<ArgumentException>(e.InnerException);
        }

        [Fact]
        public void CloneThroughICloneableIsIndependentForCommandsHoldingMutableParts()
        {
            // A caller holding commands as ICommand (an ICloneable) or AsciiCommand must get the deep copy too.
            var sre = new Sre();
            sre.Enabling.Error = true;
            var sreCopy = ((ICloneable)sre).Clone();
            sre.Enabling.DataReady = true;
            // Error alone composes as *SRE 32; the copy must not show DataReady set on the
            // original afterwards, so Enabling cannot be shared.
            Assert.Equal("*SRE 32", sreCopy.ToString());

            var wat = new Wat { CoeffValue = 2, OffsetValue = 0.5 };
            var watCopy = ((ICloneable)wat).Clone();
            wat.CoeffValue = 3;
            // The copy keeps coefficient 2 after the original moves to 3; the leading 1 comes from
            // a field left at its default.
            Assert.Equal("WAT 1 2 0.5", watCopy.ToString());

            AsciiCommand pt = new Pt { HoldTimeValue = 0.1, DurationValue = 0.001 };
            var ptCopy = (Pt)pt.Clone();
            ptCopy.HoldTimeValue = 2;
            ptCopy.DurationValue = 0.004;
            // Here the copy is changed instead, and the original must still compose with its own
            // values, with the unset period and delay as 0.
            Assert.Equal("PT 0.1 0.001 0 0", pt.ToString());
        }
    }
}
