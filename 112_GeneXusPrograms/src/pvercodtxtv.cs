/*
 * Finds the description for a code read from one of several IRPF text files. executePrivate picks
 * a parameter table name from the file name, turns the numeric code into the key text that table
 * uses, and calls pparlc with the description field passed by reference. All four arguments travel
 * by reference and are copied back after the run. A file name that matches none of the cases
 * leaves the description empty.
 */
using System;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pvercodtxtv : GXProcedure
	{
		private short AV8ValCod1 ;
		/// <summary>
		/// Second code; only the categories file reads it.
		/// </summary>
		private short AV9ValCod2 ;
		private short GXt_int2 ;
		private string AV11ArchTxt ;
		private string AV10ValDesc ;
		private string AV13Codigo ;
		private string GXt_char1 ;
		private string aP0_ArchTxt ;
		private short aP1_ValCod1 ;
		private short aP2_ValCod2 ;
		private string aP3_ValDesc ;

		public pvercodtxtv( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public pvercodtxtv( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( ref string aP0_ArchTxt ,
							 ref short aP1_ValCod1 ,
							 ref short aP2_ValCod2 ,
							 ref string aP3_ValDesc )
		{
			this.AV11ArchTxt = aP0_ArchTxt;
			this.AV8ValCod1 = aP1_ValCod1;
			this.AV9ValCod2 = aP2_ValCod2;
			this.AV10ValDesc = aP3_ValDesc;
			initialize();
			executePrivate();
			aP0_ArchTxt=this.AV11ArchTxt;
			aP1_ValCod1=this.AV8ValCod1;
			aP2_ValCod2=this.AV9ValCod2;
			aP3_ValDesc=this.AV10ValDesc;
		}

		public string executeUdp( ref string aP0_ArchTxt ,
								  ref short aP1_ValCod1 ,
								  ref short aP2_ValCod2 )
		{
			// Passes the field aP3_ValDesc by reference; executePrivate clears the description
			// first, so the value returned does not depend on what the field held.
			execute(ref aP0_ArchTxt, ref aP1_ValCod1, ref aP2_ValCod2, ref aP3_ValDesc);
			return AV10ValDesc ;
		}

		public void executeSubmit( ref string aP0_ArchTxt ,
								   ref short aP1_ValCod1 ,
								   ref short aP2_ValCod2 ,
								   ref string aP3_ValDesc )
		{
			pvercodtxtv objpvercodtxtv;
			objpvercodtxtv = new pvercodtxtv();
			objpvercodtxtv.AV11ArchTxt = aP0_ArchTxt;
			objpvercodtxtv.AV8ValCod1 = aP1_ValCod1;
			objpvercodtxtv.AV9ValCod2 = aP2_ValCod2;
			objpvercodtxtv.AV10ValDesc = aP3_ValDesc;
			objpvercodtxtv.context.SetSubmitInitialConfig(context);
			objpvercodtxtv.initialize();
			// The copy runs on a pool thread; the values copied back below come from this
			// instance, not from the lookup.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpvercodtxtv);
			aP0_ArchTxt=this.AV11ArchTxt;
			aP1_ValCod1=this.AV8ValCod1;
			aP2_ValCod2=this.AV9ValCod2;
			aP3_ValDesc=this.AV10ValDesc;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pvercodtxtv)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// Cleared first so that an unmatched file name returns empty rather than the caller's
			// value.
			AV10ValDesc = "" ;
			// The branches differ only in the table name passed to pparlc; every file except the
			// categories file builds the key the same way.
			if ( StringUtil.StrCmp(AV11ArchTxt, "IRPF_RelFilial.txt") == 0 )
			{
				// Str with width 3 and no decimals, then Trim, gives the code without padding, so
				// 7 becomes "7".
				AV13Codigo = StringUtil.Trim( StringUtil.Str( (decimal)(AV8ValCod1), 3, 0));
				GXt_char1 = "IRPF-RELFI";
				// Index 0 is passed for every lookup.
				GXt_int2 = 0;
				new pparlc(context ).execute( ref  GXt_char1, ref  AV13Codigo, ref  GXt_int2, ref  AV10ValDesc) ;
			}
			else if ( StringUtil.StrCmp(AV11ArchTxt, "IRPF_Regimen.txt") == 0 )
			{
				AV13Codigo = StringUtil.Trim( StringUtil.Str( (decimal)(AV8ValCod1), 3, 0));
				GXt_char1 = "IRPF-REGIM";
				GXt_int2 = 0;
				new pparlc(context ).execute( ref  GXt_char1, ref  AV13Codigo, ref  GXt_int2, ref  AV10ValDesc) ;
			}
			else if ( StringUtil.StrCmp(AV11ArchTxt, "IRPF_Paises.txt") == 0 )
			{
				AV13Codigo = StringUtil.Trim( StringUtil.Str( (decimal)(AV8ValCod1), 3, 0));
				GXt_char1 = "IRPF-PAISE";
				GXt_int2 = 0;
				new pparlc(context ).execute( ref  GXt_char1, ref  AV13Codigo, ref  GXt_int2, ref  AV10ValDesc) ;
			}
			else if ( StringUtil.StrCmp(AV11ArchTxt, "IRPF_Deducciones.txt") == 0 )
			{
				AV13Codigo = StringUtil.Trim( StringUtil.Str( (decimal)(AV8ValCod1), 3, 0));
				GXt_char1 = "IRPF-DEDUC";
				GXt_int2 = 0;
				new pparlc(context ).execute( ref  GXt_char1, ref  AV13Codigo, ref  GXt_int2, ref  AV10ValDesc) ;
			}
			else if ( StringUtil.StrCmp(AV11ArchTxt, "IRPF_Causas.txt") == 0 )
			{
				AV13Codigo = StringUtil.Trim( StringUtil.Str( (decimal)(AV8ValCod1), 3, 0));
				GXt_char1 = "IRPF-CAUSA";
				GXt_int2 = 0;
				new pparlc(context ).execute( ref  GXt_char1, ref  AV13Codigo, ref  GXt_int2, ref  AV10ValDesc) ;
			}
			else if ( StringUtil.StrCmp(AV11ArchTxt, "IRPF_CauBajas.txt") == 0 )
			{
				AV13Codigo = StringUtil.Trim( StringUtil.Str( (decimal)(AV8ValCod1), 3, 0));
				GXt_char1 = "IRPF-CAUBA";
				GXt_int2 = 0;
				new pparlc(context ).execute( ref  GXt_char1, ref  AV13Codigo, ref  GXt_int2, ref  AV10ValDesc) ;
			}
			else if ( StringUtil.StrCmp(AV11ArchTxt, "IRPF_Categorias.txt") == 0 )
			{
				// Categories use two codes, each right-aligned in three characters, so 7 and 12
				// give "  7 12".
				AV13Codigo = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV8ValCod1), 3, 0)), 3, " ") + StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV9ValCod2), 3, 0)), 3, " ");
				GXt_char1 = "IRPF-CATEG";
				GXt_int2 = 0;
				new pparlc(context ).execute( ref  GXt_char1, ref  AV13Codigo, ref  GXt_int2, ref  AV10ValDesc) ;
			}
			// Runs on every path, including no match, and closes connections only when this
			// instance owns its context.
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV13Codigo = "" ;
			GXt_char1 = "" ;
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}
	}

}
