using System;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics;

// Builds a short measurement setup and prints the text a program would send, then parses the
// replies given on the command line (an ERR? reply and one ASCII data reading) or the literals.
public static class Program
{
    public static void Main(string[] args)
    {
        Mm2 mode = new Mm2();
        mode.Channels = new ChannelCollection(Channel.Ch1, Channel.Ch2);

        VoltageSweep sweep = new VoltageSweep();
        sweep.Channel = Channel.Ch1;
        sweep.Start = 0;
        sweep.Stop = 1.5;
        sweep.Step = 16;
        sweep.Compliance = 0.01;

        SourceVoltageCommand bias = new SourceVoltageCommand();
        bias.Channel = Channel.Ch2;
        bias.Source = 0.5;
        bias.Compliance = 0.01;

        AsciiCommand[] setup = { new Cn(Channel.Ch1, Channel.Ch2), mode, sweep, bias, new Execute() };
        foreach (AsciiCommand command in setup)
        {
            Console.WriteLine("send  " + command);
        }

        ErrQR errors = ErrQR.Parse(args.Length > 0 ? args[0] : "3050,0,0,0");
        Console.WriteLine("ERR?  code " + errors.ErrorCode.Number + " in slot " + errors.ErrorCode.Slot.Number);

        DataFmtAscH13D reading = new DataFmtAscH13D(args.Length > 1 ? args[1] : "NAI+1.234500E-03,");
        Console.WriteLine("data  status " + reading.A_Status + ", channel " + reading.B_Channel
            + ", type " + reading.C_DataType + ", value " + reading.D_Data);
    }
}
