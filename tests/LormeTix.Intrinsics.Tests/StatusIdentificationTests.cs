/*
 * Checks the text each status, error, synchronisation, identification, self-test and calibration
 * command produces, and how each reply string is parsed into fields. Command tests compare the
 * object's ToString with the exact text sent to the instrument. Reply tests parse literal strings
 * and check the resulting properties. The shared Parsers table maps each query mnemonic to its
 * reply parser, so the error-path theories at the end can run the same null and bad-input checks
 * over every reply type.
 */
using System;
using System.Collections.Generic;
using Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics;
using Xunit;

namespace LormeTix.Intrinsics.Tests
{
    public class StatusIdentificationTests
    {
        // ---- Status, errors and synchronisation ----

        [Theory]
        [InlineData(typeof(ErrorResetCommand), "ERC")]
        [InlineData(typeof(ErrorMaskCommand), "ERM")]
        [InlineData(typeof(StbQ), "*STB?")]
        [InlineData(typeof(OpcQ), "*OPC?")]
        [InlineData(typeof(Os), "OS")]
        [InlineData(typeof(Osx), "OSX")]
        [InlineData(typeof(ResetCommand), "*RST")]
        [InlineData(typeof(AbortCommand), "AB")]
        [InlineData(typeof(IdentityQuery), "*IDN?")]
        [InlineData(typeof(NubQ), "NUB?")]
        [InlineData(typeof(LineFrequencyQuery), "XXLFQ?")]
        public void CommandWithoutParametersIsItsMnemonicAlone(Type command, string text)
        {
            // Activator.CreateInstance needs a public parameterless constructor on every listed
            // type, and the expected text allows no trailing space or argument.
            Assert.Equal(text, Activator.CreateInstance(command).ToString());
        }

        [Fact]
        public void ErrQueryReadsFourCodesAndTheSlotOfEach()
        {
            // The default mode sends 0; Single sends 1.
            Assert.Equal("ERR? 0", new ErrQ().ToString());
            Assert.Equal("ERR? 1", new ErrQ(ErrQ.Modes.Single).ToString());

            // The four comma-separated fields become the four ErrorCodes entries, and ErrorCode is
            // the first of them.
            ErrQR r = ErrQR.Parse("3050,305,0,0");
            Assert.Equal(4, r.ErrorCodes.Length);
            Assert.Equal(3050, r.ErrorCode.Number);
            Assert.Same(Slot.Slot3, r.ErrorCode.Slot);          // thousands digit names the module slot
            Assert.Equal(ErrorCode.HpSmuOvercurrent, r.ErrorCodes[1].Number);
            Assert.Same(Slot.MainFrame, r.ErrorCodes[1].Slot);  // no module digit: the mainframe

            ErrQR single = ErrQR.Parse("0");                     // single mode: slots 1 to 3 stay empty
            Assert.Equal(ErrorCode.NoError, single.ErrorCode.Number);
            // Missing fields come back as null entries, not as NoError codes.
            Assert.Null(single.ErrorCodes[1]);
        }

        [Fact]
        public void StbQueryGivesTheStatusBits()
        {
            // 185 is 128+32+16+8+1, so bits 0, 3, 4, 5 and 7 are set. Five flags read true, and
            // ToByte gives back the same 185.
            StatusByte b = StbQR.Parse("185").StatusByte;       // 1011 1001
            Assert.True(b.DataReady);
            Assert.False(b.Wait);
            Assert.True(b.InterlockOpen);
            Assert.True(b.SetReady);
            Assert.True(b.Error);
            Assert.True(b.ShutDown);
            Assert.Equal(185, b.ToByte());
        }

        [Theory]
        [InlineData("255", 187)]
        [InlineData("68", 0)]   // 0x44: only bits 2 and 6
        public void StatusByteClearsBits2And6(string reply, int expected)
        {
            // Bits 2 and 6 are always dropped. 255 − 4 − 64 = 187, and 68 is exactly 4 + 64, so it
            // becomes 0.
            Assert.Equal(expected, StbQR.Parse(reply).StatusByte.ToByte());
        }

        [Fact]
        public void SreSendsItsMaskAndANullMaskAsZero()
        {
            // The mask is sent in decimal (0x21 is 33). 0xFF goes through the same bit 2 and 6
            // clearing and gives 187, and a null mask is sent as 0.
            Assert.Equal("*SRE 33", new Sre { Enabling = new StatusByte(0x21) }.ToString());
            Assert.Equal("*SRE 187", new Sre { Enabling = new StatusByte(0xFF) }.ToString());
            Assert.Equal("*SRE 0", new Sre { Enabling = null }.ToString());
        }

        [Fact]
        public void EmgQueryKeepsTheMessageVerbatim()
        {
            // The error code goes out as its number. The reply message keeps its leading and
            // trailing spaces, unlike the trimmed *IDN? fields.
            Assert.Equal("EMG? 303", new EmergencyStatusQuery(ErrorCode.MpSmuOvervoltage).ToString());
            Assert.Equal(" Overvoltage protection was activated ",
                EmergencyStatusQueryResponse.Parse(" Overvoltage protection was activated ").ErrorMessage);
        }

        [Fact]
        public void OpcQueryIsCompletedOnlyOnOne()
        {
            // Only "1" means completed. A non-numeric reply such as "x" is rejected further down.
            Assert.True(OpcQR.Parse("1").Completed);
            Assert.False(OpcQR.Parse("0").Completed);
        }

        [Theory]
        [InlineData(1.5, "WZ? 1.5", 1.5)]
        [InlineData(700, "WZ? 655.35", 655.35)]
        [InlineData(-1, "WZ? 0", 0)]
        public void WzQueryClampsItsTimeout(double timeout, string text, double kept)
        {
            // The constructor clamps the timeout into 0 to 655.35: 700 gives 655.35 and −1 gives
            // 0. The text uses the shortest number form, "1.5".
            TimeoutCommand wz = new TimeoutCommand(timeout);
            Assert.Equal(text, wz.ToString());
            // The property setter clamps the same way as the constructor.
            wz.Timeout = timeout;
            Assert.Equal(kept, wz.Timeout);
        }

        [Fact]
        public void WzReplyIsItsState()
        {
            // The state is an integer, so "1.5" is rejected further down.
            Assert.Equal(1, TimeoutQueryResponse.Parse("1").State);
        }

        // ---- Identification, self-test and calibration ----

        [Fact]
        public void IdnReplyGivesTrimmedVenderModelAndRom()
        {
            // The reply is split on FieldSeparator before Parse, which takes the field array.
            // Exactly four fields are accepted, each is trimmed, and the third is not exposed by
            // the properties checked here.
            IdentityQueryResponse r = IdentityQueryResponse.Parse(
                " Maker Inc , M1 ,0, B.01.10 ".Split(IdentityQueryResponse.FieldSeparator));
            Assert.Equal("Maker Inc", r.Vender);
            Assert.Equal("M1", r.Model);
            Assert.Equal("B.01.10", r.Rom);
        }

        [Fact]
        public void UntQueryListsEachModule()
        {
            // Without a Format the query sends 0.
            Assert.Equal("UNT? 0", new UntQ().ToString());
            Assert.Equal("UNT? 1", new UntQ { Format = UntQ.Formats.IncCtrlUnt }.ToString());

            // Units are split on UnitSeparator, and each unit holds a model and a revision
            // separated by a comma.
            UntQR[] units = UntQR.Parse((ModelNames.MpSmu8A + ",0;" + ModelNames.Asu + ",1").Split(UntQR.UnitSeparator));
            Assert.Equal(2, units.Length);
            Assert.Equal(ModelNames.MpSmu8A, units[0].Model);
            Assert.Equal("0", units[0].Revision);
            Assert.Equal(ModelNames.AsHrSmu, units[1].Model);   // the ASU is named with its SMU
            Assert.Equal("1", units[1].Revision);

            // A unit with only a model field is rejected.
            Assert.Throws<ArgumentException>(() => UntQR.Parse(ModelNames.MpSmu8A));  // one field
        }

        [Fact]
        public void TstQueryGivesTheFailedSlots()
        {
            // With no slot set, 0 is sent; Slot2 sends 2.
            Assert.Equal("*TST? 0", new TstQ().ToString());
            Assert.Equal("*TST? 2", new TstQ { Slot = Slot.Slot2 }.ToString());

            // 5 sets bits 0 and 2, which give Slot1 and Slot3, so bit n names slot n+1. A reply of
            // 0 gives an empty array.
            Slot[] failed = TstQR.Parse("5").FailedSlots;
            Assert.Equal(2, failed.Length);
            Assert.Contains(Slot.Slot1, failed);
            Assert.Contains(Slot.Slot3, failed);
            Assert.Empty(TstQR.Parse("0").FailedSlots);
        }

        [Fact]
        public void CalQueryGivesTheFailedSlots()
        {
            // The default sends slot 0 followed by "0 1". With Extension Off only the slot code is
            // sent, and SlotCode reads back unchanged.
            Assert.Equal("*CAL? 0 0 1", new CalQ().ToString());
            CalQ q = new CalQ { SlotCode = 3, Extension = Switch.Off };
            Assert.Equal("*CAL? 3", q.ToString());
            Assert.Equal(3, q.SlotCode);

            // 260 is 256 + 4. Bit 2 gives Slot3, and bit 8 gives the mainframe.
            Slot[] failed = CalQR.Parse("260").FailedSlots;    // bits 2 and 8
            Assert.Equal(2, failed.Length);
            Assert.Contains(Slot.Slot3, failed);
            Assert.Contains(Slot.MainFrame, failed);
        }

        [Fact]
        public void DiagQueryReadsItsResultCode()
        {
            // The default sends item 3 with pause 1; Beeper is item 5. Reply "1" is Fail, and "3"
            // is rejected further down.
            Assert.Equal("DIAG? 3 1", new DiagQ().ToString());
            Assert.Equal("DIAG? 5 0", new DiagQ { Item = DiagQ.Items.Beeper, Pause = Switch.Off }.ToString());
            Assert.Equal(DiagQR.Codes.Fail, DiagQR.Parse("1").Code);
        }

        [Fact]
        public void XxRdSerialQuerySendsTargetThenSlot()
        {
            // The default target is 2 and the default slot is −1, sent in that order.
            Assert.Equal("XXRDSERIAL? 2 -1", new XxRdSerialQ().ToString());
            Assert.Equal("XXRDSERIAL? 3 2",
                new XxRdSerialQ(XxRdSerialQ.Targets.SmuSerialOnAsu, ModuleSlot.Slot2).ToString());
        }

        [Fact]
        public void XxEnterSendsThePassword()
        {
            // The password is appended as given.
            Assert.Equal("XXENTER abc", new XxEnter("abc").ToString());
        }

        [Fact]
        public void LineFrequencyIsSentAndReadAsHertz()
        {
            // The default is 50 Hz, and the frequency is sent and read as a plain number of hertz.
            // An unlisted value such as "70" is rejected.
            Assert.Equal("XXLFQ 50", new LineFrequency().ToString());
            Assert.Equal("XXLFQ 60", new LineFrequency { Frequency = LineFrequency.Frequencies.F60Hz }.ToString());
            Assert.Equal(LineFrequency.Frequencies.F50Hz, LineFrequencyQueryResponse.Parse("50").Frequency);
        }

        [Fact]
        public void FwRevisionSplitsPrefixModelAndCode()
        {
            // The dotted text splits into prefix, model and code, and ToString rebuilds the
            // original text.
            MainFrameFwRevision p = new MainFrameFwRevision("P.M1.01.10");
            Assert.Equal("P", p.Prefix);
            Assert.Equal("M1", p.Model);
            Assert.Equal("01.10", p.Code);
            Assert.Equal("P.M1.01.10", p.ToString());

            // Two segments give an empty prefix, and the text round-trips unchanged.
            MainFrameFwRevision bare = new MainFrameFwRevision("M1.01");
            Assert.Equal("", bare.Prefix);
            Assert.Equal("M1.01", bare.ToString());
        }

        [Fact]
        public void FwRevisionOrdersAsTextAndIgnoresThePrefix()
        {
            // The prefix plays no part in comparison, so M1.01 sorts before M1.02. Comparison is
            // textual: "10" sorts before "9" because '1' < '9'.
            Assert.True(new MainFrameFwRevision("M1.01").CompareTo(new MainFrameFwRevision("F.M1.02")) < 0);
            Assert.True(new MainFrameFwRevision("M.10").CompareTo(new MainFrameFwRevision("M.9")) < 0);

            MainFrameFwRevision f = new MainFrameFwRevision("F.M.1");
            MainFrameFwRevision p = new MainFrameFwRevision("P.M.1");
            // Revisions that differ only by prefix are equal and hash alike.
            Assert.True(f.Equals(p));
            Assert.Equal(f.GetHashCode(), p.GetHashCode());
            // A plain string is never equal, and comparing with one throws instead of parsing it.
            Assert.False(f.Equals("M.1"));
            Assert.Throws<ArgumentException>(() => f.CompareTo("M.1"));
            Assert.Throws<ArgumentNullException>(() => new MainFrameFwRevision(null));
        }

        [Fact]
        public void ModelNameIsTrimmedAndValidatedExactly()
        {
            // Surrounding spaces and CR/LF are trimmed. Validate then needs an exact,
            // case-sensitive match, so a lowercase name fails.
            MainFrameModelName padded = new MainFrameModelName(" " + MainFrameModelName.LormeTix + " \r\n");
            Assert.Equal(MainFrameModelName.LormeTix, padded.ToString());
            Assert.True(padded.Validate());
            Assert.False(new MainFrameModelName("M1").Validate());
            Assert.False(new MainFrameModelName(MainFrameModelName.LormeTix.ToLowerInvariant()).Validate());
            Assert.Throws<ArgumentNullException>(() => new MainFrameModelName(null));
        }

        // ---- Error paths of the replies (status and identification) ----

        private static readonly Dictionary<string, Func<string, object>> Parsers = new Dictionary<string, Func<string, object>>
        {
            ["ERR?"] = r => ErrQR.Parse(r),
            ["*STB?"] = r => StbQR.Parse(r),
            ["EMG?"] = r => EmergencyStatusQueryResponse.Parse(r),
            ["*OPC?"] = r => OpcQR.Parse(r),
            ["WZ?"] = r => TimeoutQueryResponse.Parse(r),
            ["*IDN?"] = r => IdentityQueryResponse.Parse(r == null ? null : r.Split(IdentityQueryResponse.FieldSeparator)),
            ["UNT?"] = r => UntQR.Parse(r),
            ["*TST?"] = r => TstQR.Parse(r),
            ["*CAL?"] = r => CalQR.Parse(r),
            ["DIAG?"] = r => DiagQR.Parse(r),
            ["XXLFQ?"] = r => LineFrequencyQueryResponse.Parse(r),
        };

        /// <summary>
        /// Every parser must throw ArgumentNullException for null. The *IDN? entry passes null
        /// straight through instead of calling Split on it.
        /// </summary>
        [Theory]
        [InlineData("ERR?")]
        [InlineData("*STB?")]
        [InlineData("EMG?")]
        [InlineData("*OPC?")]
        [InlineData("WZ?")]
        [InlineData("*IDN?")]
        [InlineData("UNT?")]
        [InlineData("*TST?")]
        [InlineData("*CAL?")]
        [InlineData("DIAG?")]
        [InlineData("XXLFQ?")]
        public void NullReplyIsRejected(string query)
        {
            Assert.Throws<ArgumentNullException>(() => Parsers[query](null));
        }

        /// <summary>
        /// "256" is out of byte range, and "1.5" is not an integer state. *IDN? needs exactly four
        /// fields, so three or five are rejected.
        /// </summary>
        [Theory]
        [InlineData("ERR?", "0,x,0,0")]
        [InlineData("ERR?", "0,0,0,0,0")]     // a fifth code stays in the fourth field
        [InlineData("*STB?", "256")]
        [InlineData("*OPC?", "x")]
        [InlineData("WZ?", "1.5")]
        [InlineData("*IDN?", "a,b,c")]
        [InlineData("*IDN?", "a,b,c,d,e")]
        [InlineData("*TST?", "x")]
        [InlineData("*CAL?", "x")]
        [InlineData("DIAG?", "3")]
        [InlineData("XXLFQ?", "70")]
        public void BadReplyIsRejectedWithItsText(string query, string reply)
        {
            // Every rejection message has the form "Invalid response for <query>: <reply>", so the
            // original reply text stays visible.
            ArgumentException e = Assert.Throws<ArgumentException>(() => Parsers[query](reply));
            Assert.StartsWith("Invalid response for ", e.Message);
            Assert.Contains(": " + reply, e.Message);
        }

        [Fact]
        public void IdnFieldCountMessageNamesTheQuery()
        {
            // The whole message is checked here, so the query is named exactly as "*IDN?".
            ArgumentException e = Assert.Throws<ArgumentException>(() => Parsers["*IDN?"]("a,b,c"));
            Assert.Equal("Invalid response for *IDN?: a,b,c", e.Message);
        }
    }
}
