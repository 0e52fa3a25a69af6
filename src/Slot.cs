/*
 * Slot is the shared base for slot parameters and converts integers to slots in two ways. Decode
 * matches one code against a list of All, Slot1 to Slot8 and MainFrame. DecodeToSlots reads a bit
 * mask in which each bit selects one slot. Both lookup tables are built on first use and then kept
 * in static fields.
 */
using System;
using System.Xml.Serialization;
using System.Collections;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;

namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics {
    [XmlRoot(Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
    public abstract class Slot : MbrIntegralAsciiCommandParameter, ISlot {
	    /// <summary>
	    /// These properties read ModuleSlot's fields on each call, so Slot.Slot3 and
	    /// ModuleSlot.Slot3 are the same instance.
	    /// </summary>
	    public static Slot Null { get { return (ModuleSlot.Null); } }
	    public static Slot Slot1 { get { return (ModuleSlot.Slot1); } }
	    public static Slot Slot2 { get { return (ModuleSlot.Slot2); } }
	    public static Slot Slot3 { get { return (ModuleSlot.Slot3); } }
	    public static Slot Slot4 { get { return (ModuleSlot.Slot4); } }
	    public static Slot Slot5 { get { return (ModuleSlot.Slot5); } }
	    public static Slot Slot6 { get { return (ModuleSlot.Slot6); } }
	    public static Slot Slot7 { get { return (ModuleSlot.Slot7); } }
	    public static Slot Slot8 { get { return (ModuleSlot.Slot8); } }
	    public static readonly Slot All = new SlotAll();
	    public static readonly Slot MainFrame = new SlotMainFrame();

	    #region Enumeration

	    private static Slot[] enumeration = null;
	    private static Slot[] Enumeration {
		    get {
			    if (enumeration == null) {
				    enumeration = new Slot [] {
					    All,
					    ModuleSlot.Slot1, ModuleSlot.Slot2, ModuleSlot.Slot3,
					    ModuleSlot.Slot4, ModuleSlot.Slot5, ModuleSlot.Slot6,
					    ModuleSlot.Slot7, ModuleSlot.Slot8,
					    MainFrame };
			    }
			    return (enumeration);
		    }
	    }

	    // SlotDecodingMap 用の static メソッドは
	    // フィールド定義 (特に All, MainFrame), enumeration に依存するため
	    // ここに配置している

	    private static Hashtable slotDecodingMap = null;
	    private static Hashtable SlotDecodingMap {
		    get {
			    return (slotDecodingMap == null ?
				    slotDecodingMap = CreateSlotDecodingMap() : slotDecodingMap);
		    }
	    }
	    /// <summary>
	    /// Bits 0 to 7 select Slot1 to Slot8 and bit 8 selects MainFrame; All and Null have no bit.
	    /// </summary>
	    private static Hashtable CreateSlotDecodingMap() {
		    Hashtable map = new Hashtable();

		    map[0x0001] = Slot1;
		    map[0x0002] = Slot2;
		    map[0x0004] = Slot3;
		    map[0x0008] = Slot4;
		    map[0x0010] = Slot5;
		    map[0x0020] = Slot6;
		    map[0x0040] = Slot7;
		    map[0x0080] = Slot8;
		    map[0x0100] = MainFrame;
		    return (map);
	    }

	    /// <summary>
	    /// Compares Code rather than Value, searching All, the eight slots and MainFrame before
	    /// Null; any other code throws ArgumentException.
	    /// </summary>
	    public static Slot Decode(int code) {
		    foreach (Slot slot in Slot.Enumeration) {
			    if (slot.Code == code) {
				    return (slot);
			    }
		    }
		    if (Null.Code == code) {
			    return (Null);
		    }
		    throw new ArgumentException();
	    }

	    public static Slot[] DecodeToSlots(int code) {
		    ArrayList slots = new ArrayList();
		    // For example, 0x0105 has bits 0x0001, 0x0004 and 0x0100 set, giving Slot1, Slot3 and
		    // MainFrame. Bits with no entry are ignored, and 0 yields an empty array. Hashtable
		    // keys come back in no set order, so the result is not sorted by slot.
		    foreach (int bit in Slot.SlotDecodingMap.Keys) {
			    if ((code & bit) != 0) {
				    slots.Add(Slot.SlotDecodingMap[bit]);
			    }
		    }
		    return ((Slot [])slots.ToArray(typeof(Slot)));
	    }

	    #endregion

	    public int Number {
		    get { return (base.Value); }
	    }
    }
}
