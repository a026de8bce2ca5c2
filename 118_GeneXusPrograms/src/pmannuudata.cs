/*
 * Packs a version number and a user name into one encoded string, or unpacks them, depending on
 * the mode text. Mode "A" writes the version as four zero-padded digits, follows it with the
 * trimmed name right-padded to thirty characters, and passes the text through pencryp64. Mode "D"
 * passes the string through pdecryp64 and reads the version and name back from those same fixed
 * positions. Any other mode returns all three values unchanged. execute copies the ref values into
 * fields, runs the work and copies them back, while executeUdp returns the string.
 */
using System;
using System.Web.UI;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Reorg;
using GeneXus.XML;
using GeneXus.Utils;
namespace GeneXus.Programs {
	public class pmannuudata : GXProcedure {
		public pmannuudata( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public pmannuudata( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_modo ,
							 ref short aP1_version ,
							 ref string aP2_NomUsuario ,
							 ref string aP3_UData )
		{
			this.AV11modo = aP0_modo;
			this.AV9version = aP1_version;
			this.AV8NomUsuario = aP2_NomUsuario;
			this.AV10UData = aP3_UData;
			initialize();
			executePrivate();
			aP1_version=this.AV9version;
			aP2_NomUsuario=this.AV8NomUsuario;
			aP3_UData=this.AV10UData;
		}

		public string executeUdp( string aP0_modo ,
								  ref short aP1_version ,
								  ref string aP2_NomUsuario )
		{
			execute(aP0_modo, ref aP1_version, ref aP2_NomUsuario, ref aP3_UData);
			return AV10UData ;
		}

		public void executeSubmit( string aP0_modo ,
								   ref short aP1_version ,
								   ref string aP2_NomUsuario ,
								   ref string aP3_UData )
		{
			pmannuudata objpmannuudata;
			objpmannuudata = new pmannuudata();
			objpmannuudata.AV11modo = aP0_modo;
			objpmannuudata.AV9version = aP1_version;
			objpmannuudata.AV8NomUsuario = aP2_NomUsuario;
			objpmannuudata.AV10UData = aP3_UData;
			objpmannuudata.context.SetSubmitInitialConfig(context);
			objpmannuudata.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpmannuudata);
			aP1_version=this.AV9version;
			aP2_NomUsuario=this.AV8NomUsuario;
			aP3_UData=this.AV10UData;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pmannuudata)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog( "Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			if ( StringUtil.StrCmp(AV11modo, "A") == 0 )
			{
				// For version 7 and name "admin", the text before encoding is "0007" followed by
				// "admin" and 25 spaces, 34 characters in all.
				AV10UData = StringUtil.PadL( StringUtil.Trim( StringUtil.Str( (decimal)(AV9version), 10, 0)), 4, "0") + StringUtil.PadR( StringUtil.Trim( AV8NomUsuario), 30, " ");
				GXt_char1 = AV10UData;
				new pencryp64(context ).execute( AV10UData, out  GXt_char1) ;
				AV10UData = GXt_char1;
			}
			else if ( StringUtil.StrCmp(AV11modo, "D") == 0 )
			{
				GXt_char1 = AV12UDataAux;
				new pdecryp64(context ).execute( AV10UData, out  GXt_char1) ;
				AV12UDataAux = GXt_char1;
				// Positions 1-4 and 5-34 must match the widths written in mode "A". The name is
				// not trimmed, so it comes back with its padding spaces.
				AV9version = (short)(NumberUtil.Val( StringUtil.Substring( AV12UDataAux, 1, 4), "."));
				AV8NomUsuario = StringUtil.Substring( AV12UDataAux, 5, 30);
			}
			cleanup();
		}

		protected void CloseOpenCursors( )
		{
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only by an instance built without a caller's context.
			if ( IsMain )
			{
				context.CloseConnections();
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV12UDataAux = "";
			GXt_char1 = "";
			context.Gx_err = 0;
		}

		private short AV9version ;
		private string AV11modo ;
		private string AV8NomUsuario ;
		private string AV10UData ;
		private string AV12UDataAux ;
		private string GXt_char1 ;
		private short aP1_version ;
		private string aP2_NomUsuario ;
		private string aP3_UData ;
	}

}
