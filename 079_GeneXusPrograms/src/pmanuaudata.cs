/*
 * Packs a set of values into one encrypted fixed-width string, or unpacks such a string back into
 * them, depending on a mode letter. Mode "A" formats version, differentiator, active flag, two
 * timestamps, user, PC and company into 127 characters and encrypts them with pencryp64. Mode "D"
 * decrypts with pdecryp64 and cuts the same positions apart, and mode "I" clears every value
 * except the version and the string. All parameters except the mode are ref, so anything a mode
 * does not set goes back to the caller unchanged, and an unknown mode changes nothing.
 */
using System;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
namespace GeneXus.Programs {
	public class pmanuaudata : GXProcedure
	{
		public pmanuaudata( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public pmanuaudata( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_modo ,
							 ref short aP1_version ,
							 ref short aP2_Diferenciador ,
							 ref short aP3_Activo ,
							 ref DateTime aP4_FecIniAct ,
							 ref DateTime aP5_FecUltAct ,
							 ref string aP6_Usuario ,
							 ref string aP7_Pc ,
							 ref string aP8_Empresa ,
							 ref string aP9_UData )
		{
			this.AV18modo = aP0_modo;
			this.AV9version = aP1_version;
			this.AV12Diferenciador = aP2_Diferenciador;
			this.AV11Activo = aP3_Activo;
			this.AV14FecIniAct = aP4_FecIniAct;
			this.AV15FecUltAct = aP5_FecUltAct;
			this.AV17Usuario = aP6_Usuario;
			this.AV16Pc = aP7_Pc;
			this.AV13Empresa = aP8_Empresa;
			this.AV10UData = aP9_UData;
			initialize();
			executePrivate();
			aP1_version=this.AV9version;
			aP2_Diferenciador=this.AV12Diferenciador;
			aP3_Activo=this.AV11Activo;
			aP4_FecIniAct=this.AV14FecIniAct;
			aP5_FecUltAct=this.AV15FecUltAct;
			aP6_Usuario=this.AV17Usuario;
			aP7_Pc=this.AV16Pc;
			aP8_Empresa=this.AV13Empresa;
			aP9_UData=this.AV10UData;
		}

		public string executeUdp( string aP0_modo ,
								  ref short aP1_version ,
								  ref short aP2_Diferenciador ,
								  ref short aP3_Activo ,
								  ref DateTime aP4_FecIniAct ,
								  ref DateTime aP5_FecUltAct ,
								  ref string aP6_Usuario ,
								  ref string aP7_Pc ,
								  ref string aP8_Empresa )
		{
			// This overload has no UData parameter: it passes the instance field aP9_UData as the
			// UData input and returns AV10UData after the mode has run.
			execute(aP0_modo, ref aP1_version, ref aP2_Diferenciador, ref aP3_Activo, ref aP4_FecIniAct, ref aP5_FecUltAct, ref aP6_Usuario, ref aP7_Pc, ref aP8_Empresa, ref aP9_UData);
			return AV10UData ;
		}

		public void executeSubmit( string aP0_modo ,
								   ref short aP1_version ,
								   ref short aP2_Diferenciador ,
								   ref short aP3_Activo ,
								   ref DateTime aP4_FecIniAct ,
								   ref DateTime aP5_FecUltAct ,
								   ref string aP6_Usuario ,
								   ref string aP7_Pc ,
								   ref string aP8_Empresa ,
								   ref string aP9_UData )
		{
			pmanuaudata objpmanuaudata;
			objpmanuaudata = new pmanuaudata();
			objpmanuaudata.AV18modo = aP0_modo;
			objpmanuaudata.AV9version = aP1_version;
			objpmanuaudata.AV12Diferenciador = aP2_Diferenciador;
			objpmanuaudata.AV11Activo = aP3_Activo;
			objpmanuaudata.AV14FecIniAct = aP4_FecIniAct;
			objpmanuaudata.AV15FecUltAct = aP5_FecUltAct;
			objpmanuaudata.AV17Usuario = aP6_Usuario;
			objpmanuaudata.AV16Pc = aP7_Pc;
			objpmanuaudata.AV13Empresa = aP8_Empresa;
			objpmanuaudata.AV10UData = aP9_UData;
			objpmanuaudata.context.SetSubmitInitialConfig(context);
			objpmanuaudata.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objpmanuaudata);
			aP1_version=this.AV9version;
			aP2_Diferenciador=this.AV12Diferenciador;
			aP3_Activo=this.AV11Activo;
			aP4_FecIniAct=this.AV14FecIniAct;
			aP5_FecUltAct=this.AV15FecUltAct;
			aP6_Usuario=this.AV17Usuario;
			aP7_Pc=this.AV16Pc;
			aP8_Empresa=this.AV13Empresa;
			aP9_UData=this.AV10UData;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pmanuaudata)stateInfo).executePrivate();
			}
			catch ( Exception e)
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// Modes are compared as exact strings; any value other than "A", "D" or "I" skips all
			// three branches.
			if ( StringUtil.StrCmp(AV18modo, "A") == 0 )
			{
				// Layout, 1-based: version 1-4, differentiator 5-8, active 9, start timestamp
				// 10-23, last timestamp 24-37, user 38-67, PC 68-97, company 98-127. Numbers are
				// trimmed and zero-padded on the left, so version 7 becomes "0007" and
				// differentiator 12 becomes "0012". The active flag takes a single digit,
				// timestamps are space-padded on the left to 14, and texts are space-padded on the
				// right to 30.
				AV10UData = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV9version), 10, 0)), 4, "0")+StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV12Diferenciador), 10, 0)), 4, "0")+StringUtil.Str( (decimal)(AV11Activo), 1, 0)+StringUtil.PadL( context.localUtil.TToC( AV14FecIniAct, 8, 5, 0, 3, "/", ":", " "), 14, " ")+StringUtil.PadL( context.localUtil.TToC( AV15FecUltAct, 8, 5, 0, 3, "/", ":", " "), 14, " ")+StringUtil.PadR( AV17Usuario, 30, " ")+StringUtil.PadR( AV16Pc, 30, " ")+StringUtil.PadR( AV13Empresa, 30, " ");
				GXt_char1 = AV10UData ;
				// The plain record is replaced by its encrypted form, so the caller only ever
				// receives the encrypted string in this mode.
				new pencryp64(context ).execute(  AV10UData, out  GXt_char1) ;
				AV10UData = GXt_char1 ;
			}
			else if ( StringUtil.StrCmp(AV18modo, "D") == 0 )
			{
				GXt_char1 = AV19UDataAux ;
				new pdecryp64(context ).execute(  AV10UData, out  GXt_char1) ;
				AV19UDataAux = GXt_char1 ;
				// These offsets must match the layout built in mode "A". Val parses with "." as
				// the decimal separator and the result is cast to short, so "0007" gives 7 and
				// "0012" gives 12.
				AV9version = (short)(NumberUtil.Val( StringUtil.Substring( AV19UDataAux, 1, 4), "."));
				AV12Diferenciador = (short)(NumberUtil.Val( StringUtil.Substring( AV19UDataAux, 5, 4), "."));
				AV11Activo = (short)(NumberUtil.Val( StringUtil.Substring( AV19UDataAux, 9, 1), "."));
				// Each 14-character slice still carries the left padding added in mode "A" and is
				// parsed back into a date-time by CToT with format 2.
				AV14FecIniAct = context.localUtil.CToT( StringUtil.Substring( AV19UDataAux, 10, 14), 2);
				AV15FecUltAct = context.localUtil.CToT( StringUtil.Substring( AV19UDataAux, 24, 14), 2);
				// Trim removes the right padding, so user, PC and company come back without
				// trailing spaces.
				AV17Usuario = StringUtil.Trim( StringUtil.Substring( AV19UDataAux, 38, 30));
				AV16Pc = StringUtil.Trim( StringUtil.Substring( AV19UDataAux, 68, 30));
				AV13Empresa = StringUtil.Trim( StringUtil.Substring( AV19UDataAux, 98, 30));
			}
			else if ( StringUtil.StrCmp(AV18modo, "I") == 0 )
			{
				// Version and UData keep the values the caller passed; only the other fields are
				// reset to zero, empty or DateTime.MinValue.
				AV12Diferenciador = 0;
				AV11Activo = 0;
				AV14FecIniAct = DateTime.MinValue;
				AV15FecUltAct = DateTime.MinValue;
				AV17Usuario = "";
				AV16Pc = "";
				AV13Empresa = "";
			}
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
			AV19UDataAux = "";
			GXt_char1 = "";
			/* Execute Start event if defined. */
			context.Gx_err = 0;
		}

		private short AV9version ;
		private short AV12Diferenciador ;
		private short AV11Activo ;
		private string AV18modo ;
		private string AV17Usuario ;
		private string AV16Pc ;
		private string AV13Empresa ;
		private string AV10UData ;
		private string AV19UDataAux ;
		private string GXt_char1 ;
		private DateTime AV14FecIniAct ;
		private DateTime AV15FecUltAct ;
		private short aP1_version ;
		private short aP2_Diferenciador ;
		private short aP3_Activo ;
		private DateTime aP4_FecIniAct ;
		private DateTime aP5_FecUltAct ;
		private string aP6_Usuario ;
		private string aP7_Pc ;
		private string aP8_Empresa ;
		private string aP9_UData ;
	}

}
