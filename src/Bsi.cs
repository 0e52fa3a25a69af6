/*
 * Defines seven parameterless ASCII instrument commands: Bsi, Bsm, Bssi, Bssv, Bst, Bsv and Bsvm.
 * They differ only in the mnemonic they return. Each derives from AsciiCommand and overrides only
 * Mnemonic, so all other command text comes from the base class. Each has a public parameterless
 * constructor for XML serialization and a protected copy constructor that Clone uses to produce a
 * new instance of the same type.
 */
using System;
using System.Xml.Serialization;

using Agilent.B1500.DataModels;
using Agilent.B1500.InterOpModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics {

    /// <summary>
    /// Bsi sets the pattern the other six classes repeat; it has no fields of its own, so all state
    /// lives in AsciiCommand.
    /// </summary>
    [XmlRoot("Bsi", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class Bsi : AsciiCommand, ICommand, IAsciiCommand, ICloneable {

        #region constructor

        public Bsi() {
        }

        /// <summary>
        /// Hands the source to the base copy constructor; with no fields here, nothing else needs
        /// copying.
        /// </summary>
        protected Bsi(Bsi x)
            : base(x) {
        }

        #endregion

        /// <summary>
        /// Returns a new Bsi rather than this instance, so a caller can change the copy without
        /// touching the original.
        /// </summary>
        public object Clone() {
            return new Bsi(this);
        }

        /// <summary>
        /// This is the keyword text the command sends; Compose is not overridden here, so any
        /// parameter part comes from AsciiCommand.
        /// </summary>
        protected override string Mnemonic {
            get { return "BSI"; }
        }

    }

    [XmlRoot("Bsm", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class Bsm : AsciiCommand, ICommand, IAsciiCommand, ICloneable {

        #region constructor

        public Bsm() {
        }

        protected Bsm(Bsm x)
            : base(x) {
        }

        #endregion

        public object Clone() {
            return new Bsm(this);
        }

        protected override string Mnemonic {
            get { return "BSM"; }
        }

    }

    [XmlRoot("Bssi", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class Bssi : AsciiCommand, ICommand, IAsciiCommand, ICloneable {

        #region constructor

        public Bssi() {
        }

        protected Bssi(Bssi x)
            : base(x) {
        }

        #endregion

        public object Clone() {
            return new Bssi(this);
        }

        protected override string Mnemonic {
            get { return "BSSI"; }
        }

    }

    [XmlRoot(" Bssv", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class Bssv : AsciiCommand, ICommand, IAsciiCommand, ICloneable {

        #region constructor

        public Bssv() {
        }

        protected Bssv(Bssv x)
            : base(x) {
        }

        #endregion

        public object Clone() {
            return new Bssv(this);
        }

        protected override string Mnemonic {
            get { return "BSSV"; }
        }

    }

    [XmlRoot("Bst", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class Bst : AsciiCommand, ICommand, IAsciiCommand, ICloneable {

        #region constructor

        public Bst() {
        }

        protected Bst(Bst x)
            : base(x) {
        }

        #endregion

        public object Clone() {
            return new Bst(this);
        }

        protected override string Mnemonic {
            get { return "BST"; }
        }

    }

    [XmlRoot("Bsv", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class Bsv : AsciiCommand, ICommand, IAsciiCommand, ICloneable {

        #region constructor

        public Bsv() {
        }

        protected Bsv(Bsv x)
            : base(x) {
        }

        #endregion

        public object Clone() {
            return new Bsv(this);
        }

        protected override string Mnemonic {
            get { return "BSV"; }
        }

    }

    /// <summary>
    /// Like the other six, a new parameterless command of this kind needs a copy of this class with
    /// its mnemonic, XmlRoot name and Clone type changed.
    /// </summary>
    [XmlRoot("Bsvm", Namespace = "Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public class Bsvm : AsciiCommand, ICommand, IAsciiCommand, ICloneable {

        #region constructor

        public Bsvm() {
        }

        protected Bsvm(Bsvm x)
            : base(x) {
        }

        #endregion

        public object Clone() {
            return new Bsvm(this);
        }

        protected override string Mnemonic {
            get { return "BSVM"; }
        }

    }

}
