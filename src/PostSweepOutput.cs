/*
 * Defines a closed set of two post-sweep output choices, START (Value 1) and STOP (Value 2). Each
 * is a singleton built once in the static constructor and collected in a typed set. FindInSet
 * looks a choice up by name and Decode looks it up by code. Clone returns the same instance, so
 * all holders share these two objects.
 */
using System;
using System.Xml.Serialization;
using Agilent.B1500.DataModels;
using Agilent.B1500.Instrumentation.Models.Generic.Intrinsics;
using Agilent.B1500.Instrumentation.Models.Spa.Intrinsics.ServiceInterface;


namespace Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics
{
	[XmlRoot("PostSweepOutput",Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public abstract class PostSweepOutput:MbrIntegralAsciiCommandParameter,IPostSweepOutput
	{
		public abstract string Name{get;}

		public static readonly PostSweepOutput StartValue;
		public static readonly PostSweepOutput StopValue;
		public static readonly PostSweepOutputSet Set;


		static PostSweepOutput()
		{
			// The array order fixes the indexes: Set[0] is StartValue and Set[1] is StopValue.
			var set=new PostSweepOutput[2];
			set[0]=PostSweepOutput.StartValue=new StartValuePostSweepOutput();
			set[1]=PostSweepOutput.StopValue=new StopValuePostSweepOutput();
			Set=new PostSweepOutputSet(set);
		}

		/// <summary>
		/// Matches against ToString, which returns Name. Matching is exact and case-sensitive, so
		/// "START" finds StartValue, while "start" or any unknown text returns null.
		/// </summary>
		public static PostSweepOutput FindInSet(string value)
		{
			for (int i=0;i<Set.Count;i++)
			{	if (Set[i].ToString()==value){return Set[i];}}
			return null;
		}


		/// <summary>
		/// Unlike FindInSet, Decode throws ArgumentException when no member's Code matches.
		/// </summary>
		public static PostSweepOutput Decode(int code)
		{
			foreach (PostSweepOutput f in Set){if (f.Code==code){return f;} }
			throw new ArgumentException();
		}
			

		// IMbrDescriptor method implemetations

		public string Description{get{return string.Empty;}}
		public string Tag{get {return null;}}
		/// <summary>
		/// Returning this keeps each choice a singleton, so reference comparison against StartValue
		/// or StopValue stays valid after cloning.
		/// </summary>
		public object Clone(){return this;}

		// IPrintable method implementations

		public override string ToString(){return this.Name;}
	}


	[XmlRoot("StartValuePostSweepOutput",Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class StartValuePostSweepOutput:PostSweepOutput
	{
		public override string Name { get {return "START";}}
		protected override int Value{get {return 1;}}
	}


	[XmlRoot("StopValuePostSweepOutput",Namespace="Agilent.B1500.Instrumentation.Models.LormeTix.Intrinsics")]
	public class StopValuePostSweepOutput:PostSweepOutput
	{
		public override string Name { get {return "STOP";}}
		protected override int Value{get {return 2;}}
	}


	/// <summary>
	/// Stores the choices in the base descriptor set and adds indexers that cast each entry back to
	/// PostSweepOutput. The params constructor accepts only PostSweepOutput, so the cast holds for
	/// every entry.
	/// </summary>
	public class PostSweepOutputSet:MbrDescriptorSet,IPostSweepOutputSet
	{
		public PostSweepOutputSet(params PostSweepOutput[] outputs):base(outputs)
		{}

		// IPostSweepOutputSet implementation

		IPostSweepOutput IPostSweepOutputSet.this[int index]{get{return this[index];}}

		// typed accesors

		public new PostSweepOutput this[int index] {get {return (PostSweepOutput)base[index];}}
	}

}
