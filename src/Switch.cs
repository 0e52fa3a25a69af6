/*
 * Models a two-state switch parameter as shared singletons: Off and On, grouped in Set, with
 * OffSingleton holding only Off. FindInSet looks a switch up by its name and Decode by its numeric
 * Code. Clone returns the same instance, so every reference to a state is the one static object.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.DataModels;
using IAsciiCommandParameter = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.IAsciiCommandParameter;
using MbrIntegralAsciiCommandParameter = Agilent.B1500.Instrumentation.Models.Generic.Intrinsics.MbrIntegralAsciiCommandParameter;
using ISwitch = Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface.ISwitch;
using ISwitchSet = Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface.ISwitchSet;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
    [XmlRoot("Switch", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public abstract class Switch : MbrIntegralAsciiCommandParameter, ISwitch
    {
        #region static fields

        public static readonly Switch Off = new SwitchOff();
        public static readonly Switch On = new SwitchOn();
        /// <summary>
        /// Static initializers run in textual order, so Off and On already exist when Set is built;
        /// moving these lines above them would put nulls in the set.
        /// </summary>
        public static readonly SwitchSet Set = new SwitchSet(Off, On);
        public static readonly SwitchSet OffSingleton = new SwitchSet(Off);

        #endregion

        #region static methods

        /// <summary>
        /// Compares each member's ToString, which is its Name, with value using ordinal equality:
        /// "ON" finds On, while "on" or null returns null.
        /// </summary>
        public static Switch FindInSet(string value)
        {
            for (int s = 0; s < Set.Count; s++)
            {
                if (Set[s].ToString() == value)
                {
                    return Set[s];
                }
            }
            return null;
        }

        /// <summary>
        /// Unlike FindInSet, an unmatched code throws ArgumentException rather than returning null.
        /// </summary>
        public static Switch Decode(int code)
        {
            foreach (Switch s in Set)
            {
                if (s.Code == code)
                {
                    return s;
                }
            }
            throw new ArgumentException();
        }
        #endregion
        
        #region IDescriptor Members

        public abstract string Name { get; }
        public string Description
        {
            get { return string.Empty; }
        }
        public string Tag
        {
            get { return null; }
        }

        #endregion

        #region Overrides

        public object Clone()
        {
            return this;
        }

        public override string ToString()
        {
            return this.Name;
        }
        #endregion
    }    
}
