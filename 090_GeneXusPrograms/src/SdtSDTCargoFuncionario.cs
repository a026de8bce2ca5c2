/*
 * Holds one employment record as plain fields behind get/set properties, with no logic beyond
 * default values. Both constructors run initialize, so a new instance starts with strings empty
 * rather than null, dates at DateTime.MinValue and numbers at zero. The property types line up
 * with the columns pcargacargofu__default reads in P008G5: short for FunAL and the other numeric
 * codes, decimal for the twelve amounts and the hours, DateTime for the dates, and string for the
 * texts and the cost-centre id.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// An employee's employment (CargosFu) as pcargacargofu fills it: number, position, category, cost centre,
	/// amounts, dates and hours.
	/// </summary>
	public class SdtSDTCargoFuncionario : GxUserType
	{
		/// <summary>
		/// Parameterless form for serializers, which create the object before filling its
		/// properties. Without initialize the string fields would start null.
		/// </summary>
		public SdtSDTCargoFuncionario( )
		{
			/* Constructor for serialization */
			initialize( ) ;
		}

		/// <summary>
		/// Passes the context to GxUserType, then sets the same defaults as the parameterless form.
		/// </summary>
		public SdtSDTCargoFuncionario( IGxContext context ) : base(context)
		{
			initialize( ) ;
		}

		/// <summary>
		/// Every property is a plain pass-through. The setter stores the value as given, with no
		/// range check, trimming or null guard, and the getter returns it unchanged. Funal is
		/// short, matching FunAL read with getShort in P008G5.
		/// </summary>
		public short gxTpr_Funal
		{
			get { return gxTv_SdtSDTCargoFuncionario_Funal ; }
			set { gxTv_SdtSDTCargoFuncionario_Funal = value; }
		}

		/// <summary>
		/// This is a string, not a short like the other ids here, matching FunCCId100, which P008G5
		/// reads as text of length 50. A setter given null stores null despite initialize.
		/// </summary>
		public string gxTpr_Funccid100
		{
			get { return gxTv_SdtSDTCargoFuncionario_Funccid100 ; }
			set { gxTv_SdtSDTCargoFuncionario_Funccid100 = value; }
		}

		public string gxTpr_Funccdesc100
		{
			get { return gxTv_SdtSDTCargoFuncionario_Funccdesc100 ; }
			set { gxTv_SdtSDTCargoFuncionario_Funccdesc100 = value; }
		}

		/// <summary>
		/// This is a short, the type of FunCarId in P008G5. Its text sits in Funcardesc1, and
		/// nothing here keeps the two in step.
		/// </summary>
		public short gxTpr_Funcarid
		{
			get { return gxTv_SdtSDTCargoFuncionario_Funcarid ; }
			set { gxTv_SdtSDTCargoFuncionario_Funcarid = value; }
		}

		public string gxTpr_Funcardesc1
		{
			get { return gxTv_SdtSDTCargoFuncionario_Funcardesc1 ; }
			set { gxTv_SdtSDTCargoFuncionario_Funcardesc1 = value; }
		}

		public string gxTpr_Funadmobr
		{
			get { return gxTv_SdtSDTCargoFuncionario_Funadmobr ; }
			set { gxTv_SdtSDTCargoFuncionario_Funadmobr = value; }
		}

		public string gxTpr_Funmenjor
		{
			get { return gxTv_SdtSDTCargoFuncionario_Funmenjor ; }
			set { gxTv_SdtSDTCargoFuncionario_Funmenjor = value; }
		}

		/// <summary>
		/// Funimp1 to Funimp12 are decimal, matching the twelve getDecimal columns FunImp1 to
		/// FunImp12 of P008G5, so the amounts keep decimal precision without binary floating-point
		/// rounding.
		/// </summary>
		public decimal gxTpr_Funimp1
		{
			get { return gxTv_SdtSDTCargoFuncionario_Funimp1 ; }
			set { gxTv_SdtSDTCargoFuncionario_Funimp1 = value; }
		}

		public decimal gxTpr_Funimp2
		{
			get { return gxTv_SdtSDTCargoFuncionario_Funimp2 ; }
			set { gxTv_SdtSDTCargoFuncionario_Funimp2 = value; }
		}

		public decimal gxTpr_Funimp3
		{
			get { return gxTv_SdtSDTCargoFuncionario_Funimp3 ; }
			set { gxTv_SdtSDTCargoFuncionario_Funimp3 = value; }
		}

		public decimal gxTpr_Funimp4
		{
			get { return gxTv_SdtSDTCargoFuncionario_Funimp4 ; }
			set { gxTv_SdtSDTCargoFuncionario_Funimp4 = value; }
		}

		public decimal gxTpr_Funimp5
		{
			get { return gxTv_SdtSDTCargoFuncionario_Funimp5 ; }
			set { gxTv_SdtSDTCargoFuncionario_Funimp5 = value; }
		}

		public decimal gxTpr_Funimp6
		{
			get { return gxTv_SdtSDTCargoFuncionario_Funimp6 ; }
			set { gxTv_SdtSDTCargoFuncionario_Funimp6 = value; }
		}

		public decimal gxTpr_Funimp7
		{
			get { return gxTv_SdtSDTCargoFuncionario_Funimp7 ; }
			set { gxTv_SdtSDTCargoFuncionario_Funimp7 = value; }
		}

		public decimal gxTpr_Funimp8
		{
			get { return gxTv_SdtSDTCargoFuncionario_Funimp8 ; }
			set { gxTv_SdtSDTCargoFuncionario_Funimp8 = value; }
		}

		public decimal gxTpr_Funimp9
		{
			get { return gxTv_SdtSDTCargoFuncionario_Funimp9 ; }
			set { gxTv_SdtSDTCargoFuncionario_Funimp9 = value; }
		}

		public decimal gxTpr_Funimp10
		{
			get { return gxTv_SdtSDTCargoFuncionario_Funimp10 ; }
			set { gxTv_SdtSDTCargoFuncionario_Funimp10 = value; }
		}

		public decimal gxTpr_Funimp11
		{
			get { return gxTv_SdtSDTCargoFuncionario_Funimp11 ; }
			set { gxTv_SdtSDTCargoFuncionario_Funimp11 = value; }
		}

		public decimal gxTpr_Funimp12
		{
			get { return gxTv_SdtSDTCargoFuncionario_Funimp12 ; }
			set { gxTv_SdtSDTCargoFuncionario_Funimp12 = value; }
		}

		/// <summary>
		/// The dates start at DateTime.MinValue from initialize, not at today or any stored date,
		/// until a setter assigns one.
		/// </summary>
		public DateTime gxTpr_Funfecingreso
		{
			get { return gxTv_SdtSDTCargoFuncionario_Funfecingreso ; }
			set { gxTv_SdtSDTCargoFuncionario_Funfecingreso = value; }
		}

		public DateTime gxTpr_Funfecantig
		{
			get { return gxTv_SdtSDTCargoFuncionario_Funfecantig ; }
			set { gxTv_SdtSDTCargoFuncionario_Funfecantig = value; }
		}

		public DateTime gxTpr_Funfecrecono
		{
			get { return gxTv_SdtSDTCargoFuncionario_Funfecrecono ; }
			set { gxTv_SdtSDTCargoFuncionario_Funfecrecono = value; }
		}

		public DateTime gxTpr_Funfecmovfij
		{
			get { return gxTv_SdtSDTCargoFuncionario_Funfecmovfij ; }
			set { gxTv_SdtSDTCargoFuncionario_Funfecmovfij = value; }
		}

		/// <summary>
		/// Daily and monthly hours are decimal, so fractional hours survive. Nothing here derives
		/// one from the other.
		/// </summary>
		public decimal gxTpr_Funhrsdiarias
		{
			get { return gxTv_SdtSDTCargoFuncionario_Funhrsdiarias ; }
			set { gxTv_SdtSDTCargoFuncionario_Funhrsdiarias = value; }
		}

		public decimal gxTpr_Funhrsmensuales
		{
			get { return gxTv_SdtSDTCargoFuncionario_Funhrsmensuales ; }
			set { gxTv_SdtSDTCargoFuncionario_Funhrsmensuales = value; }
		}

		/// <summary>
		/// This is a short, like Dilid, Aumid and the FunHL values below, matching getShort reads
		/// in P008G5. A value above 32767 cannot be assigned without an explicit cast.
		/// </summary>
		public short gxTpr_Fundiastrabajoanual
		{
			get { return gxTv_SdtSDTCargoFuncionario_Fundiastrabajoanual ; }
			set { gxTv_SdtSDTCargoFuncionario_Fundiastrabajoanual = value; }
		}

		public short gxTpr_Dilid
		{
			get { return gxTv_SdtSDTCargoFuncionario_Dilid ; }
			set { gxTv_SdtSDTCargoFuncionario_Dilid = value; }
		}

		/// <summary>
		/// Funfecbaja sits between Dilid and Aumid here, while P008G5 selects FunFecBaja near the
		/// end, so member order does not follow column order.
		/// </summary>
		public DateTime gxTpr_Funfecbaja
		{
			get { return gxTv_SdtSDTCargoFuncionario_Funfecbaja ; }
			set { gxTv_SdtSDTCargoFuncionario_Funfecbaja = value; }
		}

		public short gxTpr_Aumid
		{
			get { return gxTv_SdtSDTCargoFuncionario_Aumid ; }
			set { gxTv_SdtSDTCargoFuncionario_Aumid = value; }
		}

		public DateTime gxTpr_Funcontvto
		{
			get { return gxTv_SdtSDTCargoFuncionario_Funcontvto ; }
			set { gxTv_SdtSDTCargoFuncionario_Funcontvto = value; }
		}

		public short gxTpr_Funhlincluye
		{
			get { return gxTv_SdtSDTCargoFuncionario_Funhlincluye ; }
			set { gxTv_SdtSDTCargoFuncionario_Funhlincluye = value; }
		}

		public short gxTpr_Funhlsegsalud
		{
			get { return gxTv_SdtSDTCargoFuncionario_Funhlsegsalud ; }
			set { gxTv_SdtSDTCargoFuncionario_Funhlsegsalud = value; }
		}

		/// <summary>
		/// Funptcobrapor is text even though the neighbouring FunHL values are short, matching
		/// FunPTCobra read with getString of length 50.
		/// </summary>
		public string gxTpr_Funptcobrapor
		{
			get { return gxTv_SdtSDTCargoFuncionario_Funptcobrapor ; }
			set { gxTv_SdtSDTCargoFuncionario_Funptcobrapor = value; }
		}

		public short gxTpr_Funhlcandias
		{
			get { return gxTv_SdtSDTCargoFuncionario_Funhlcandias ; }
			set { gxTv_SdtSDTCargoFuncionario_Funhlcandias = value; }
		}

		/// <summary>
		/// Funcatid and its description Funcatdes are set independently, like the position pair, so
		/// a caller must assign both to keep them consistent.
		/// </summary>
		public short gxTpr_Funcatid
		{
			get { return gxTv_SdtSDTCargoFuncionario_Funcatid ; }
			set { gxTv_SdtSDTCargoFuncionario_Funcatid = value; }
		}

		public string gxTpr_Funcatdes
		{
			get { return gxTv_SdtSDTCargoFuncionario_Funcatdes ; }
			set { gxTv_SdtSDTCargoFuncionario_Funcatdes = value; }
		}

		/// <summary>
		/// Resets only the strings and dates. Shorts and decimals are left as they are, so calling
		/// it on a used instance does not zero the numbers.
		/// </summary>
		public void initialize( )
		{
			gxTv_SdtSDTCargoFuncionario_Funccid100 = "";
			gxTv_SdtSDTCargoFuncionario_Funccdesc100 = "";
			gxTv_SdtSDTCargoFuncionario_Funcardesc1 = "";
			gxTv_SdtSDTCargoFuncionario_Funadmobr = "";
			gxTv_SdtSDTCargoFuncionario_Funmenjor = "";
			gxTv_SdtSDTCargoFuncionario_Funfecingreso = DateTime.MinValue;
			gxTv_SdtSDTCargoFuncionario_Funfecantig = DateTime.MinValue;
			gxTv_SdtSDTCargoFuncionario_Funfecrecono = DateTime.MinValue;
			gxTv_SdtSDTCargoFuncionario_Funfecmovfij = DateTime.MinValue;
			gxTv_SdtSDTCargoFuncionario_Funfecbaja = DateTime.MinValue;
			gxTv_SdtSDTCargoFuncionario_Funcontvto = DateTime.MinValue;
			gxTv_SdtSDTCargoFuncionario_Funptcobrapor = "";
			gxTv_SdtSDTCargoFuncionario_Funcatdes = "";
		}

		/// <summary>
		/// The backing fields are protected, so a derived class can change them without going
		/// through the properties.
		/// </summary>
		protected short gxTv_SdtSDTCargoFuncionario_Funal ;
		protected string gxTv_SdtSDTCargoFuncionario_Funccid100 ;
		protected string gxTv_SdtSDTCargoFuncionario_Funccdesc100 ;
		protected short gxTv_SdtSDTCargoFuncionario_Funcarid ;
		protected string gxTv_SdtSDTCargoFuncionario_Funcardesc1 ;
		protected string gxTv_SdtSDTCargoFuncionario_Funadmobr ;
		protected string gxTv_SdtSDTCargoFuncionario_Funmenjor ;
		/// <summary>
		/// The decimal fields start at 0 from the runtime, since initialize leaves them alone.
		/// </summary>
		protected decimal gxTv_SdtSDTCargoFuncionario_Funimp1 ;
		protected decimal gxTv_SdtSDTCargoFuncionario_Funimp2 ;
		protected decimal gxTv_SdtSDTCargoFuncionario_Funimp3 ;
		protected decimal gxTv_SdtSDTCargoFuncionario_Funimp4 ;
		protected decimal gxTv_SdtSDTCargoFuncionario_Funimp5 ;
		protected decimal gxTv_SdtSDTCargoFuncionario_Funimp6 ;
		protected decimal gxTv_SdtSDTCargoFuncionario_Funimp7 ;
		protected decimal gxTv_SdtSDTCargoFuncionario_Funimp8 ;
		protected decimal gxTv_SdtSDTCargoFuncionario_Funimp9 ;
		protected decimal gxTv_SdtSDTCargoFuncionario_Funimp10 ;
		protected decimal gxTv_SdtSDTCargoFuncionario_Funimp11 ;
		protected decimal gxTv_SdtSDTCargoFuncionario_Funimp12 ;
		protected DateTime gxTv_SdtSDTCargoFuncionario_Funfecingreso ;
		protected DateTime gxTv_SdtSDTCargoFuncionario_Funfecantig ;
		protected DateTime gxTv_SdtSDTCargoFuncionario_Funfecrecono ;
		protected DateTime gxTv_SdtSDTCargoFuncionario_Funfecmovfij ;
		protected decimal gxTv_SdtSDTCargoFuncionario_Funhrsdiarias ;
		protected decimal gxTv_SdtSDTCargoFuncionario_Funhrsmensuales ;
		protected short gxTv_SdtSDTCargoFuncionario_Fundiastrabajoanual ;
		protected short gxTv_SdtSDTCargoFuncionario_Dilid ;
		protected DateTime gxTv_SdtSDTCargoFuncionario_Funfecbaja ;
		protected short gxTv_SdtSDTCargoFuncionario_Aumid ;
		protected DateTime gxTv_SdtSDTCargoFuncionario_Funcontvto ;
		protected short gxTv_SdtSDTCargoFuncionario_Funhlincluye ;
		protected short gxTv_SdtSDTCargoFuncionario_Funhlsegsalud ;
		protected string gxTv_SdtSDTCargoFuncionario_Funptcobrapor ;
		protected short gxTv_SdtSDTCargoFuncionario_Funhlcandias ;
		protected short gxTv_SdtSDTCargoFuncionario_Funcatid ;
		protected string gxTv_SdtSDTCargoFuncionario_Funcatdes ;
	}

}
