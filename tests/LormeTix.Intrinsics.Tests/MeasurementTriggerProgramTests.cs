/*
 * Checks that the measurement-mode, ranging, converter, data-output, trigger and program-memory
 * command objects render the expected ASCII text from ToString. It also checks that their setters
 * clamp, fall back or throw on bad input. Each test builds its own commands through initializers
 * or constructors and compares strings, so no state is shared between tests. Texts joins several
 * renderings so that one assertion covers a whole batch. The Decode, FindInSet, Resolve and LookUp
 * tests fix the search order and the failure behaviour of the shared ranging, descriptor and
 * coefficient tables.
 */
using System;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics;
using Xunit;

namespace LormeTix.Intrinsics.Tests
{
    public class MeasurementTriggerProgramTests
    {
        /// <summary>
        /// Renders each command with ToString and joins the results with '|'. For example, commands
        /// rendering "BC" and "TSR" give "BC|TSR", so a mismatch shows which command in the batch
        /// differs.
        /// </summary>
        static string Texts(params AsciiCommand[] commands)
        {
            return string.Join("|", Array.ConvertAll(commands, c => c.ToString()));
        }

        #region Measurement mode, ranging and converters

        [Fact]
        public void Mm2SendsModeThenEachChannel()
        {
            // The mode number comes first, then the channel numbers; here Ch1 and Ch2 give "1 2".
            var mm = new Mm2 { Channels = new ChannelCollection(Channel.Ch1, Channel.Ch2) };
            Assert.Equal("MM 2 1 2", mm.ToString());
        }

        [Fact]
        public void RvSendsChannelThenLimitedAutoRangingCode()
        {
            // The channel number precedes the ranging code, and Vm20VLimitedAuto is expected to
            // encode as 12.
            var rv = new VoltageRangingCommand { Channel = Channel.Ch1, Ranging = SmuVmRanging.Vm20VLimitedAuto };
            Assert.Equal("RV 1 12", rv.ToString());
        }

        [Fact]
        public void RmLeavesTheRateOutOnlyInNetMode()
        {
            var rm = new RateModeCommand { Channel = Channel.Ch1, Rate = 30 };
            // In the default mode only the channel and mode code 1 are sent, even though Rate is
            // already 30.
            Assert.Equal("RM 1 1", rm.ToString());
            rm.Mode = RateModeCommand.Modes.Ceiling;
            // The rate set before the mode change is kept and is appended once the mode becomes
            // Ceiling (code 2).
            Assert.Equal("RM 1 2 30", rm.ToString());
        }

        [Fact]
        public void AitTypicalIsHighResolutionPlcSixteen()
        {
            // A default AitTypical needs no setup and renders type 1, mode 2 and coefficient 16.
            Assert.Equal("AIT 1 2 16", new AitTypical().ToString());
        }

        [Fact]
        public void ChannelCommandsSendChannelThenSetting()
        {
            // Channel-bound commands put the channel (the slot for RCV) before the setting, while
            // AZ and ACH carry none. Ranging codes are positive for limited-auto entries (RI 14)
            // and negative for fixed ones (TI -16, TV -11).
            Assert.Equal("CMM 1 2|RI 2 14|TI 1 -16|TV 1 -11|AAD 1 1|AZ 1|ACH|SSR 1 1|SAR 1 0|SAP 2 1|SAL 1 0|RCV 3", Texts(
                new Cmm { Channel = Channel.Ch1, Mode = Cmm.Modes.Voltage },
                new Ri { Channel = Channel.Ch2, Ranging = SmuImRanging.Im1uALimitedAuto },
                new Ti { Channel = Channel.Ch1, Ranging = SmuImRanging.Im100uAFixed },
                new Tv { Channel = Channel.Ch1, Ranging = SmuVmRanging.Vm2VFixed },
                new AdcAssignCommand { Channel = Channel.Ch1, AdcType = AdcType.HrAdc },
                new AutoZeroCommand { OffsetCancel = Switch.On },
                new AdcChannelCommand(),
                new Ssr(Channel.Ch1, Switch.On),
                new SetAutoRangingCommand { Channel = Channel.Ch1, Mode = SetAutoRangingCommand.Modes.Enable1pARange },
                new SetPathCommand(Channel.Ch2, SetPathCommand.Paths.Aux),
                new SetLedCommand(Channel.Ch1, Switch.Off),
                new Rcv { Slot = Slot.Slot3 }));
        }

        [Fact]
        public void MmChannelCountRules()
        {
            // Sweep modes need at least one channel, and no channel twice.
            Assert.Throws<ArgumentException>(() => new Mm1 { Channels = new ChannelCollection() });
            // A null collection raises ArgumentNullException, whereas an empty or duplicate one
            // raises ArgumentException.
            Assert.Throws<ArgumentNullException>(() => new Mm16 { Channels = null });
            Assert.Throws<ArgumentException>(() => new Mm2 { Channels = new ChannelCollection(Channel.Ch1, Channel.Ch1) });
            // Pulsed modes hold exactly one channel; quasi-pulsed spot holds none or one.
            Assert.Throws<ArgumentException>(() => new Mm3 { ChannelCollectionCore = new ChannelCollectionCore(Channel.Ch1, Channel.Ch2) });
            Assert.Throws<ArgumentNullException>(() => new Mm4 { Channel = null });
            // Mm5 takes a single Channel property and renders it after the mode number.
            Assert.Equal("MM 5 3", new Mm5 { Channel = Channel.Ch3 }.ToString());
            Assert.Throws<ArgumentException>(() => new Mm9 { ChannelCollectionCore = new ChannelCollectionCore(Channel.Ch1, Channel.Ch2) });
            // Mm9 with a null channel renders the bare mode, and with a channel appends it.
            // MmTypical is mode 1 on channel 1, and Mm14 carries no channel at all.
            Assert.Equal("MM 9|MM 9 2|MM 1 1|MM 14", Texts(new Mm9 { Channel = null }, new Mm9 { Channel = Channel.Ch2 }, new MmTypical(), new Mm14()));
        }

        [Fact]
        public void RangingDecodeSearchesSetThenSetExtendThenSetHp()
        {
            // Decode returns the shared instance, which is why Assert.Same is used, and the lookup
            // is keyed by the numeric code alone.
            Assert.Same(SmuImRanging.Im100nALimitedAuto, SmuImRanging.Decode(13));
            Assert.Same(SmuImRanging.Im1pALimitedAuto, SmuImRanging.Decode(8));
            // 200mA (SetExtend) and 1A (SetHp) share ±20; the 200mA ranging wins.
            Assert.Same(SmuImRanging.Im200mALimitedAuto, SmuImRanging.Decode(20));
            Assert.Same(SmuImRanging.Im200mAFixed, SmuImRanging.Decode(-20));
            // Both rangings carry the same code, so Decode(20) can only return one of them, and
            // the search order decides which.
            Assert.Equal(SmuImRanging.Im1ALimitedAuto.Code, SmuImRanging.Im200mALimitedAuto.Code);
            // The source, voltage-measure and voltage-source tables decode their own codes in the
            // same way.
            Assert.Same(SmuIsRanging.Is200mALimitedAuto, SmuIsRanging.Decode(20));
            Assert.Same(SmuVmRanging.Vm500mVLimitedAuto, SmuVmRanging.Decode(5));
            Assert.Same(SmuVsRanging.Vs5VLimitedAuto, SmuVsRanging.Decode(50));
        }

        [Fact]
        public void RangingDecodeThrowsOnUnknownCode()
        {
            // Each table throws ArgumentException for a code it lacks instead of returning null; 7
            // is simply not in the current-measure table.
            Assert.Throws<ArgumentException>(() => SmuImRanging.Decode(7));
            Assert.Throws<ArgumentException>(() => SmuIsRanging.Decode(-8));
            Assert.Throws<ArgumentException>(() => SmuVmRanging.Decode(1));
            Assert.Throws<ArgumentException>(() => SmuVsRanging.Decode(-11));
        }

        [Fact]
        public void ResolveFallsBackByModeThenToDefaults()
        {
            var b = SmuRanging.IBoundary.I1mA;
            // An exact mode and boundary pair returns the matching entry directly.
            Assert.Same(SmuImRanging.Im1mAFixed, SmuImRanging.Set.Resolve(SmuRanging.Mode.Fixed, b));
            // No boundary match: the earliest entry of that mode; no mode match: auto.
            Assert.Same(SmuImRanging.Im100nAFixed, SmuImRanging.Set.Resolve(SmuRanging.Mode.Fixed, SmuRanging.IBoundary.I1pA));
            // In SetExtend, Auto mode resolves to ImAuto regardless of the boundary.
            Assert.Same(SmuImRanging.ImAuto, SmuImRanging.SetExtend.Resolve(SmuRanging.Mode.Auto, b));
            // With LimitedAuto and the V5V boundary, the expected result is the 2V limited-auto
            // entry.
            Assert.Same(SmuVmRanging.Vm2VLimitedAuto, SmuVmRanging.Set.Resolve(SmuRanging.Mode.LimitedAuto, SmuRanging.VBoundary.V5V));
            // A newly constructed SmuVmRangingSet gives VmAuto for Fixed, which is the auto
            // fallback.
            Assert.Same(SmuVmRanging.VmAuto, new SmuVmRangingSet().Resolve(SmuRanging.Mode.Fixed, SmuRanging.VBoundary.V5V));
            // The static Resolve methods on the per-mode classes return by name. A None boundary
            // gives a per-class default: 100mA for current fixed, 2V for voltage limited-auto and
            // 100V for voltage fixed.
            Assert.Equal("1A FXD", SmuImFixedRanging.Resolve(SmuRanging.IBoundary.I1A).Name);
            Assert.Equal("100mA FXD", SmuImFixedRanging.Resolve(SmuRanging.IBoundary.None).Name);
            // A null boundary is accepted here and yields the 100nA limited-auto entry.
            Assert.Equal("100nA LTD", SmuImLimitedAutoRanging.Resolve(null).Name);
            Assert.Equal("200V LTD", SmuVmLimitedAutoRanging.Resolve(SmuRanging.VBoundary.V200V).Name);
            Assert.Equal("2V LTD", SmuVmLimitedAutoRanging.Resolve(SmuRanging.VBoundary.None).Name);
            Assert.Equal("100V FXD", SmuVmFixedRanging.Resolve(SmuRanging.VBoundary.None).Name);
        }

        [Fact]
        public void FindInSetReturnsNullWhereDecodeThrows()
        {
            // FindInSet matches names case-sensitively and returns null on a miss, a null name or
            // a wrong case. Decode throws on an unknown code instead.
            Assert.Same(AdcType.HrAdc, AdcType.FindInSet("HR ADC"));
            Assert.Null(AdcType.FindInSet("hr adc"));
            Assert.Throws<ArgumentException>(() => AdcType.Decode(2));
            Assert.Same(LowStateSwitch.Grounded, LowStateSwitch.FindInSet("GROUNDED"));
            // LowStateSwitch decodes only code 0, to Grounded; code 1 and the name "OPEN" are not
            // in its set.
            Assert.Same(LowStateSwitch.Grounded, LowStateSwitch.Decode(0));
            Assert.Null(LowStateSwitch.FindInSet("OPEN"));
            Assert.Throws<ArgumentException>(() => LowStateSwitch.Decode(1));
            Assert.Same(SmuRanging.IBoundary.I1uA, SmuRanging.IBoundary.FindInSet("1uA"));
            Assert.Null(SmuRanging.IBoundary.FindInSet("1UA"));
            Assert.Same(SmuRanging.Mode.LimitedAuto, SmuRanging.Mode.FindInSet("LIMITED"));
            Assert.Null(SmuRanging.VBoundary.FindInSet(null));
            // The empty string is a real name here and matches IRating.None rather than returning
            // null.
            Assert.Same(SmuRanging.IRating.None, SmuRanging.IRating.FindInSet(""));
        }

        [Fact]
        public void CoefficientLookUpThrowsWhereARowIsMissing()
        {
            var im10uA = (SmuImLimitedAutoRanging)SmuImRanging.Im10uALimitedAuto;
            // Coefficients are looked up by ranging and source range; 10uA limited-auto at Vs40V
            // gives 32.
            Assert.Equal(32, SmuImAutoAveragingCoeff.LookUp(im10uA, SmuVsRange.Vs40V));
            Assert.Equal(8, SmuImAutoIntegrationCoeff.LookUp((SmuImLimitedAutoRanging)SmuImRanging.Im1nALimitedAuto, SmuVsRange.Vs100V));
            // 200mA has its own row, like the ranges around it.
            Assert.Equal(4, SmuImAutoAveragingCoeff.LookUp((SmuImLimitedAutoRanging)SmuImRanging.Im200mALimitedAuto, SmuVsRange.Vs2V));
            // A fixed ranging is also accepted, and its row is looked up the same way as a
            // limited-auto one.
            Assert.Equal(1, SmuImAutoIntegrationCoeff.LookUp((SmuImFixedRanging)SmuImRanging.Im200mAFixed, SmuVsRange.Vs200V));
            // The pA rows have no 200V entry.
            var fixed1pA = (SmuImFixedRanging)SmuImRanging.Im1pAFixed;
            // A range missing from a row raises ArgumentOutOfRangeException in both tables rather
            // than returning a default.
            Assert.Throws<ArgumentOutOfRangeException>(() => SmuImAutoAveragingCoeff.LookUp(fixed1pA, SmuVsRange.Vs200V));
            Assert.Throws<ArgumentOutOfRangeException>(() => SmuImAutoIntegrationCoeff.LookUp(fixed1pA, SmuVsRange.Vs200V));
            // A null source range raises ArgumentNullException before any row is searched.
            Assert.Throws<ArgumentNullException>(() => SmuImAutoAveragingCoeff.LookUp(im10uA, null));
        }

        [Fact]
        public void AitConvertsItsCoefficientToSeconds()
        {
            // A default AitHrManual converts to 240 us.
            Assert.Equal(240e-6, new AitHrManual().ToSeconds(), 12);
            // The high-speed manual time is the coefficient times 41.6 us, so 1023 gives about
            // 42.6 ms.
            Assert.Equal(1023 * 4.160e-5, new AitHsManual { Coeff = 1023 }.ToSeconds(), 12);
            var plc = new AitHsPlc { Coeff = 5 };
            // A PLC coefficient is divided by the line frequency: 5 / 50 Hz gives 0.1 s, and 5 /
            // 60 Hz about 83 ms.
            Assert.Equal(0.1, plc.ToSeconds(LineFrequency.Frequencies.F50Hz), 12);
            Assert.Equal(5 / 60.0, plc.ToSeconds(LineFrequency.Frequencies.F60Hz), 12);
            // A frequency value outside the enum's defined members throws ArgumentException.
            Assert.Throws<ArgumentException>(() => plc.ToSeconds((LineFrequency.Frequencies)55));
            // Table coefficient 8 (1nA, 100V) times 6 times 80 us.
            Assert.Equal(3.84e-3, new AitHrAuto().ToSeconds((SmuImLimitedAutoRanging)SmuImRanging.Im1nALimitedAuto, SmuVsRange.Vs100V), 12);
        }

        [Fact]
        public void AitRmWatClampAndAvSendsAsGiven()
        {
            // Coefficients are clamped to each mode's range. High-speed manual goes from 2000 to
            // 1023 and from 0 to 1, high-resolution PLC from 101 to 100, and auto from 128 to 127.
            Assert.Equal("AIT 0 1 1023|AIT 0 1 1|AIT 1 2 100|AIT 1 0 127|AIT 1 2 16", Texts(
                new AitHsManual { Coeff = 2000 }, new AitHsManual { Coeff = 0 }, new AitHrPlc { Coeff = 101 },
                new AitHrAuto { Coeff = 128 }, new AitTypical { Coeff = 3 }));
            var rm = new RateModeCommand { Channel = Channel.Ch1, Mode = RateModeCommand.Modes.Clipping };
            rm.Rate = 10;
            // In Clipping mode the rate is raised to 11 when it is set to 10.
            Assert.Equal("RM 1 3 11", rm.ToString());
            rm.Rate = 101;
            // The rate is also capped at 100, and 100 itself passes unchanged.
            Assert.Equal("RM 1 3 100", rm.ToString());
            rm.Rate = 100;
            Assert.Equal("RM 1 3 100", rm.ToString());
            var wat = new Wat { Type = Wat.Types.Monitor, CoeffValue = 12, OffsetValue = -0.2 };
            // WAT clamps the coefficient to 0..10 (12 becomes 10) and the offset to 0..1 (-0.2
            // becomes 0).
            Assert.Equal("WAT 2 10 0", wat.ToString());
            wat.CoeffValue = -3;
            wat.OffsetValue = 1.5;
            // At the other ends, -3 becomes 0 and 1.5 becomes 1.
            Assert.Equal("WAT 2 0 1", wat.ToString());
            wat.CoeffValue = 1.23; // snapped to the 0.1 grid
            wat.OffsetValue = 0.5;
            Assert.Equal("WAT 2 1.2 0.5", wat.ToString());
            wat.Coeff = null;
            wat.Offset = null;
            // Setting the nullable properties to null resets the coefficient to 1 and the offset
            // to 0.
            Assert.Equal("WAT 2 1 0", wat.ToString());
            // AV passes a negative count through unchanged, and Auto mode renders as 0.
            Assert.Equal("AV -5 0", new AveragingCommand(-5, AveragingCommand.Modes.Auto).ToString());
        }

        [Fact]
        public void NullRangingFallsBackToAutoButNullChannelThrows()
        {
            // A null ranging renders code 0 rather than throwing, and a null ADC type does the
            // same.
            Assert.Equal("RI 2 0", new Ri { Channel = Channel.Ch2, Ranging = null }.ToString());
            Assert.Equal("TV 1 0", new Tv { Channel = Channel.Ch1, Ranging = null }.ToString());
            Assert.Equal("AAD 1 0", new AdcAssignCommand { Channel = Channel.Ch1, AdcType = null }.ToString());
            // A null channel is rejected by the setter at once.
            Assert.Throws<ArgumentNullException>(() => new VoltageRangingCommand { Channel = null });
            // An invalid raw ranging code is rejected when it is assigned, not when the command is
            // rendered.
            Assert.Throws<ArgumentException>(() => new Ti { RangingCode = 7 });
        }

        #endregion

        #region Data output, triggers and unit states

        [Fact]
        public void FmtSendsFormatThenMode()
        {
            // A default FMT renders format 11 and mode 0.
            Assert.Equal("FMT 11 0", new DataFormatCommand().ToString());
            var fmt = new DataFormatCommand { Format = DataFormatCommand.Formats.Fmt1AscH12DCrLfXorEoi, Mode = DataFormatCommand.Modes.PrimSweepSrc };
            // The chosen format and mode render as 1 and 1.
            Assert.Equal("FMT 1 1", fmt.ToString());
        }

        [Fact]
        public void TriggerAndUnitStateCommandsSendTheirMnemonics()
        {
            // Parameterless commands render their mnemonic alone.
            Assert.Equal("BC|TSR|TSQ|TM|TGMO|TGP|TGPC|TGSI|TGSO|TGXO|TDI|TDV|TTI|TTV|BDM|BDT|BDV|BGI|BGV", Texts(
                new BufferClearCommand(), new Tsr(), new Tsq(), new Tm(), new Tgmo(), new Tgp(), new Tgpc(), new Tgsi(),
                new Tgso(), new Tgxo(), new Tdi(), new Tdv(), new Tti(), new Ttv(), new BinaryDataModeCommand(),
                new BinaryDataTransferCommand(), new BinaryDataValueCommand(), new BinaryGetIntervalCommand(), new BinaryGetValuesCommand()));
            Assert.Equal("BSI|BSM|BSSI|BSSV|BST|BSV|BSVM|LSI|LSM|LSSI|LSSV|LSTM|LSV|LSVM", Texts(
                new Bsi(), new Bsm(), new Bssi(), new Bssv(), new Bst(), new Bsv(), new Bsvm(),
                new Lsi(), new Lsm(), new Lssi(), new Lssv(), new Lstm(), new Lsv(), new Lsvm()));
        }

        [Fact]
        public void TscAndLrnQSendTheirSetting()
        {
            // The time stamp switch renders 1 when it is On.
            var tsc = new Tsc { TimeStamp = Switch.On };
            Assert.Equal("TSC 1", tsc.ToString());
            tsc.TimeStamp = null;
            // Null falls back to 0.
            Assert.Equal("TSC 0", tsc.ToString());
            // A raw code outside the switch's set is rejected with ArgumentException.
            Assert.Throws<ArgumentException>(() => tsc.TimeStampCode = 2);
            // *LRN? defaults to type 0.
            Assert.Equal("*LRN? 0", new LrnQ().ToString());
        }

        #endregion

        #region Program memory

        [Fact]
        public void ProgramCommandsSendProgramNumbers()
        {
            // ST and SCR send one program number and RU sends a first and last number. The rest
            // send bare mnemonics, with ExecuteCommand rendering DO and Execute rendering XE.
            Assert.Equal("ST 1500|SCR 1500|RU 1001 1010|END|VAR|DO|XE|LGI|LGV", Texts(
                new St(1500), new SelectProgramCommand(1500), new ProgramRangeCommand(1001, 1010),
                new End(), new Var(), new ExecuteCommand(), new Execute(), new LoadCurrentCommand(), new LoadVoltageCommand()));
        }

        [Fact]
        public void ScrBelow1001SendsTheBareMnemonic()
        {
            var scr = new SelectProgramCommand(500);
            // A number below 1001 is stored as 0.
            Assert.Equal(0, scr.Number);
            // A stored 0 renders SCR with no parameter, and 3000 is clipped to 2000.
            Assert.Equal("SCR|SCR|SCR 1001|SCR 2000", Texts(new SelectProgramCommand(), scr, new SelectProgramCommand(1001), new SelectProgramCommand(3000)));
            scr.Number = 1000;
            // Assigning 1000 after construction follows the same rule as the constructor.
            Assert.Equal("SCR", scr.ToString());
        }

        [Fact]
        public void ProgramNumbersClipToTheirArea()
        {
            // ST clips 5 up to 1001 and 9999 down to 2000, and a VoidParameterList gives 1001. RU
            // clips each end, and with no parameters it spans the whole 1001..2000 area.
            Assert.Equal("ST 1001|ST 2000|ST 1001|RU 1001 2000|RU 1001 2000", Texts(
                new St(5), new St { Number = 9999 }, new St(new VoidParameterList()),
                new ProgramRangeCommand(1, 5000), new ProgramRangeCommand(new VoidParameterList())));
            // The user area for program numbers is 1..1000, so 0 becomes 1 and 5000 becomes 1000.
            Assert.Equal(1, ProgramMemoryTraits.ProgramNumber.UserArea.Clip(0));
            Assert.Equal(1000, ProgramMemoryTraits.ProgramNumber.UserArea.Clip(5000));
            Assert.True(ProgramMemoryTraits.ProgramNumber.UserArea.InRange(1000));
            // The system area does not include 1000, so the two areas do not overlap there.
            Assert.False(ProgramMemoryTraits.ProgramNumber.SystemArea.InRange(1000));
            // Variable numbers use a system area of 41..99, and 41 lies outside the user area.
            Assert.Equal(41, ProgramMemoryTraits.VariableNumber.SystemArea.Clip(40));
            Assert.Equal(99, ProgramMemoryTraits.VariableNumber.SystemArea.Clip(100));
            Assert.False(ProgramMemoryTraits.VariableNumber.UserArea.InRange(41));
        }

        #endregion
    }
}
