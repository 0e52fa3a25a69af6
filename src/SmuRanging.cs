/*
 * Holds the descriptor vocabularies for SMU ranging: a mode (auto, limited auto or fixed), current
 * and voltage range boundaries, and a rating choice. Each nested class builds its descriptors once
 * in a static constructor. It stores every descriptor both in a named static field and in that
 * class's Set, so code can use a field directly or look an entry up by text through FindInSet. The
 * voltage ranging classes return VBoundary fields as their Boundary and Mode fields as their Mode,
 * and both Resolve methods compare against those same instances.
 */
namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    public class SmuRanging
    {
        #region Methods

        /// <summary>
        /// The three ranging modes; SmuVmAutoRanging, SmuVmLimitedAutoRanging and SmuVmFixedRanging
        /// report Auto, LimitedAuto and Fixed respectively as their Mode.
        /// </summary>
        public class Mode
        {
            public static readonly DataModels.IDescriptor Auto;
            public static readonly DataModels.IDescriptor LimitedAuto;
            public static readonly DataModels.IDescriptor Fixed;

            public static readonly DataModels.IDescriptorSet Set;

            static Mode()
            {
                var set = new DataModels.DescriptorSet();
                // Assigning inside Add makes the static field and the set entry the same object,
                // so an entry found through Set is identical by reference to the named field.
                set.Add(Auto = new DataModels.Descriptor("AUTO"));
                set.Add(LimitedAuto = new DataModels.Descriptor("LIMITED"));
                set.Add(Fixed = new DataModels.Descriptor("FIXED"));
                Set = set;
            }

            /// <summary>
            /// Linear scan that returns the first entry whose ToString() text equals value under
            /// C#'s ordinal, case-sensitive string ==; if no entry matches, the result is null, so
            /// callers must check for it before use.
            /// </summary>
            public static DataModels.IDescriptor FindInSet(string value)
            {
                for (int i = 0; i < Set.Count; i++) { if (Set[i].ToString() == value) { return Set[i]; } }
                return null;
            }
        }

        /// <summary>
        /// Current range boundaries from 1 pA to 1 A, in decade steps with an extra 200 mA step,
        /// and None first; these are built and looked up the same way as Mode and VBoundary.
        /// </summary>
        public class IBoundary
        {
            public static readonly DataModels.IDescriptor None;
            public static readonly DataModels.IDescriptor I1pA;
            public static readonly DataModels.IDescriptor I10pA;
            public static readonly DataModels.IDescriptor I100pA;
            public static readonly DataModels.IDescriptor I1nA;
            public static readonly DataModels.IDescriptor I10nA;
            public static readonly DataModels.IDescriptor I100nA;
            public static readonly DataModels.IDescriptor I1uA;
            public static readonly DataModels.IDescriptor I10uA;
            public static readonly DataModels.IDescriptor I100uA;
            public static readonly DataModels.IDescriptor I1mA;
            public static readonly DataModels.IDescriptor I10mA;
            public static readonly DataModels.IDescriptor I100mA;
            public static readonly DataModels.IDescriptor I200mA;
            public static readonly DataModels.IDescriptor I1A;

            public static readonly DataModels.IDescriptorSet Set;

            static IBoundary()
            {
                var set = new DataModels.DescriptorSet();
                // None comes from Descriptor's parameterless constructor instead of a text
                // argument, so unlike the other fourteen entries it has no explicit label.
                set.Add(None = new DataModels.Descriptor());
                set.Add(I1pA = new DataModels.Descriptor("1pA"));
                set.Add(I10pA = new DataModels.Descriptor("10pA"));
                set.Add(I100pA = new DataModels.Descriptor("100pA"));
                set.Add(I1nA = new DataModels.Descriptor("1nA"));
                set.Add(I10nA = new DataModels.Descriptor("10nA"));
                set.Add(I100nA = new DataModels.Descriptor("100nA"));
                set.Add(I1uA = new DataModels.Descriptor("1uA"));
                set.Add(I10uA = new DataModels.Descriptor("10uA"));
                set.Add(I100uA = new DataModels.Descriptor("100uA"));
                set.Add(I1mA = new DataModels.Descriptor("1mA"));
                set.Add(I10mA = new DataModels.Descriptor("10mA"));
                set.Add(I100mA = new DataModels.Descriptor("100mA"));
                set.Add(I200mA = new DataModels.Descriptor("200mA"));
                set.Add(I1A = new DataModels.Descriptor("1A"));
                Set = set;
            }

            public static DataModels.IDescriptor FindInSet(string value)
            {
                for (int i = 0; i < Set.Count; i++) { if (Set[i].ToString() == value) { return Set[i]; } }
                return null;
            }
        }

        /// <summary>
        /// Voltage range boundaries that the voltage ranging classes return as Boundary, with
        /// SmuVmAutoRanging returning None; the two Resolve methods pick a ranging class by
        /// matching against these exact instances.
        /// </summary>
        public class VBoundary
        {
            public static readonly DataModels.IDescriptor None;
            public static readonly DataModels.IDescriptor V500mV;
            public static readonly DataModels.IDescriptor V5V;
            public static readonly DataModels.IDescriptor V2V;
            public static readonly DataModels.IDescriptor V20V;
            public static readonly DataModels.IDescriptor V40V;
            public static readonly DataModels.IDescriptor V100V;
            public static readonly DataModels.IDescriptor V200V;

            public static readonly DataModels.IDescriptorSet Set;

            static VBoundary()
            {
                var set = new DataModels.DescriptorSet();
                set.Add(None = new DataModels.Descriptor());
                set.Add(V500mV = new DataModels.Descriptor("500mV"));
                set.Add(V5V = new DataModels.Descriptor("5V"));
                set.Add(V2V = new DataModels.Descriptor("2V"));
                set.Add(V20V = new DataModels.Descriptor("20V"));
                set.Add(V40V = new DataModels.Descriptor("40V"));
                set.Add(V100V = new DataModels.Descriptor("100V"));
                set.Add(V200V = new DataModels.Descriptor("200V"));
                Set = set;
            }

            public static DataModels.IDescriptor FindInSet(string value)
            {
                for (int i = 0; i < Set.Count; i++) { if (Set[i].ToString() == value) { return Set[i]; } }
                return null;
            }
        }

        /// <summary>
        /// 資源ごとの制約に依存する。
        /// </summary>
        public class IRating
        {
            /// <summary>
            /// None is built from string.Empty and kept out of Confines; Net, Ceiling and Clipping
            /// are the three rating choices that Confines holds.
            /// </summary>
            public static readonly DataModels.IDescriptor None;
            public static readonly DataModels.IDescriptor Net;
            public static readonly DataModels.IDescriptor Ceiling;
            public static readonly DataModels.IDescriptor Clipping;

            /// <summary>
            /// 定格上限
            /// </summary>
            /// <remarks>
            /// 出力を定格上限値でクランプするように定格を制限する。
            /// </remarks>
            public static readonly DataModels.IDescriptorSet Confines;

            public static readonly DataModels.IDescriptorSet Set;

            static IRating()
            {
                var set = new DataModels.DescriptorSet();
                set.Add(None = new DataModels.Descriptor(string.Empty));
                set.Add(Net = new DataModels.Descriptor("BY FULL RANGE"));
                set.Add(Ceiling = new DataModels.Descriptor("GO UP AHEAD"));
                set.Add(Clipping = new DataModels.Descriptor("UP AND DOWN AHEAD"));
                Set = set;

                // Confines must be built after Set because it reuses Net, Ceiling and Clipping,
                // which are assigned only by the Add calls above; built earlier, it would receive
                // three null entries. It holds the same instances as Set, minus None.
                var confines = new DataModels.DescriptorSet();
                confines.Add(Net);
                confines.Add(Ceiling);
                confines.Add(Clipping);
                Confines = confines;
            }

            public static DataModels.IDescriptor FindInSet(string value)
            {
                for (int i = 0; i < Set.Count; i++) { if (Set[i].ToString() == value) { return Set[i]; } }
                return null;
            }
        }

        #endregion
    }
}
