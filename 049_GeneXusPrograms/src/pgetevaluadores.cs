/*
 * Sends a mail to each distinct EvRFunId recorded in EvResult for one EvId. executePrivate opens a
 * cursor over those ids. For each row it looks up a name and an e-mail address, calls S111 to load
 * the SMTP settings and build the subject and body, and then queues an enviarcorreo send on the
 * thread pool without waiting for it. pgetevaluadores__default holds the cursor's SQL and copies
 * each row into the one-element buffers that initialize registers with the data store provider.
 * initialize must run before executePrivate because it creates the provider and those buffers.
 */
using System;
using System.Drawing.Printing;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.XMLSerialize;
using GeneXus.Metadata;

namespace GeneXus.Programs {
	public class pgetevaluadores : GXProcedure
	{
		/// <summary>
		/// Standalone constructor: it creates its own context, looks up the three named data stores
		/// and sets IsMain, so cleanup closes the connections.
		/// </summary>
		public pgetevaluadores( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Shares the caller's context, so the connections stay open after cleanup.
		/// </summary>
		public pgetevaluadores( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		public void execute( int aP0_EvId )
		{
			this.AV15EvId = aP0_EvId;
			initialize();
			executePrivate();
		}

		public void executeSubmit( int aP0_EvId )
		{
			pgetevaluadores objpgetevaluadores;
			objpgetevaluadores = new pgetevaluadores();
			objpgetevaluadores.AV15EvId = aP0_EvId;
			objpgetevaluadores.context.SetSubmitInitialConfig(context);
			objpgetevaluadores.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpgetevaluadores);
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pgetevaluadores)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			// Cursor 0 takes the EvId as its only parameter. The loop ends when getStatus reports
			// 101 after the last row, and readNext loads each following row into the same buffers.
			pr_default.execute(0, new Object[] {AV15EvId});
			while ( (pr_default.getStatus(0) != 101) )
			{
				A1265EvId = P00DE2_A1265EvId[0];
				A1274EvRFunId = P00DE2_A1274EvRFunId[0];
				// GXt_char1 is a shared temporary for out arguments, so the name is copied into
				// AV19Nombre before the buffer is reused for the e-mail lookup.
				GXt_char1 = AV19Nombre;
				new pgetfunapenom(context ).execute(  A1274EvRFunId, out  GXt_char1) ;
				AV19Nombre = GXt_char1;
				GXt_char1 = AV13Email;
				new pgetfunemail(context ).execute(  A1274EvRFunId, out  GXt_char1) ;
				AV13Email = GXt_char1;
				// S111 runs once per row because the body's %NOMFUN% placeholder takes the current
				// row's name.
				S111 ();
				if (returnInSub) 
				{
					// On an early return the cursor is closed before cleanup, as on the normal
					// exit.
					pr_default.close(0);
					this.cleanup();
					if (true) return;
				}
				// The decimal AV40Error is converted to long only to seed the out argument.
				GXt_int2 = (long)(AV40Error);
				// executeSubmit queues the send and returns at once, so GXt_int2 does not receive
				// the queued send's result and a failed delivery does not stop the loop.
				// AV8cuerpoHTML stays empty, so enviarcorreo sends the plain-text body.
				new enviarcorreo(context ).executeSubmit(  AV13Email,  AV12direccion,  AV24usuario,  AV21pwd,  AV18host,  1,  AV10asunto,  AV11CuerpoMsgEvldo,  AV8cuerpoHTML, out  GXt_int2) ;
				pr_default.readNext(0);
			}
			pr_default.close(0);
			this.cleanup();
		}

		/// <summary>
		/// Loads the mail settings and builds the subject and body. Each setting is read with the
		/// group "VencDocP" and its own key, and the value is returned by reference into its field.
		/// </summary>
		protected void S111( )
		{
			returnInSub = false;
			GXt_char1 = "VencDocP";
			GXt_char3 = "ServSMTP";
			GXt_int4 = 0;
			new pparlc(context ).execute( ref  GXt_char1, ref  GXt_char3, ref  GXt_int4, ref  AV18host) ;
			GXt_char5 = "VencDocP";
			GXt_char6 = "ServUsu";
			GXt_int7 = 0;
			new pparlc(context ).execute( ref  GXt_char5, ref  GXt_char6, ref  GXt_int7, ref  AV24usuario) ;
			GXt_char8 = "VencDocP";
			GXt_char9 = "ServContr";
			GXt_int10 = 0;
			new pparlc(context ).execute( ref  GXt_char8, ref  GXt_char9, ref  GXt_int10, ref  AV21pwd) ;
			GXt_char11 = "VencDocP";
			GXt_char12 = "Puerto";
			GXt_int13 = 0;
			new pparln40(context ).execute( ref  GXt_char11, ref  GXt_char12, ref  GXt_int13, ref  AV20PuertoSMTP) ;
			GXt_char14 = "VencDocP";
			GXt_char15 = "SSLTLS";
			GXt_int16 = 0;
			new pparln40(context ).execute( ref  GXt_char14, ref  GXt_char15, ref  GXt_int16, ref  AV22SSL_TLS) ;
			GXt_char17 = "VencDocP";
			GXt_char18 = "CorrRemite";
			GXt_int19 = 0;
			new pparlc(context ).execute( ref  GXt_char17, ref  GXt_char18, ref  GXt_int19, ref  AV12direccion) ;
			// Port 0 falls back to 25; any other value read is kept as it is.
			if ( AV20PuertoSMTP == 0 )
			{
				AV20PuertoSMTP = 25;
			}
			// The body template comes from a long-text parameter. If it is null, empty or all
			// spaces, vencdocprefcuerpodefault called with 4 supplies the body instead.
			new pparlclargo(context ).execute(  "PlanCoEvlr",  "PlanEvldr", ref  AV11CuerpoMsgEvldo) ;
			if ( string.IsNullOrEmpty(StringUtil.RTrim( AV11CuerpoMsgEvldo)) )
			{
				GXt_char18 = AV11CuerpoMsgEvldo;
				new vencdocprefcuerpodefault(context ).execute(  4, out  GXt_char18) ;
				AV11CuerpoMsgEvldo = GXt_char18;
			}
			// Placeholders are replaced with trimmed values: %NOMFUN% with the row's name and
			// %EMP% with the global SDT's Empresa property. For example, a name "X  " is inserted
			// as "X".
			AV11CuerpoMsgEvldo = StringUtil.StringReplace( AV11CuerpoMsgEvldo, "%NOMFUN%", StringUtil.Trim( AV19Nombre));
			AV11CuerpoMsgEvldo = StringUtil.StringReplace( AV11CuerpoMsgEvldo, "%EMP%", StringUtil.Trim( AV36SdtGlobal.gxTpr_Empresa));
			AV10asunto = "Evaluacion Pendiente";
		}

		/// <summary>
		/// Closes connections only for a standalone instance, then calls ExitApp.
		/// </summary>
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
			scmdbuf = "";
			// One-element buffers hold the current row, and getResults overwrites index 0 on every
			// read.
			P00DE2_A1265EvId = new int[1] ;
			P00DE2_A1274EvRFunId = new int[1] ;
			AV19Nombre = "";
			AV13Email = "";
			AV12direccion = "";
			AV24usuario = "";
			AV21pwd = "";
			AV18host = "";
			AV10asunto = "";
			AV11CuerpoMsgEvldo = "";
			AV8cuerpoHTML = "";
			GXt_char1 = "";
			GXt_char3 = "";
			GXt_char5 = "";
			GXt_char6 = "";
			GXt_char8 = "";
			GXt_char9 = "";
			GXt_char11 = "";
			GXt_char12 = "";
			GXt_char14 = "";
			GXt_char15 = "";
			GXt_char17 = "";
			GXt_char18 = "";
			AV36SdtGlobal = new SdtsdtGlobal(context);
			// Registers the buffers for cursor 0 in the same order that getResults fills them:
			// EvId first, then EvRFunId.
			pr_default = new DataStoreProvider(context, new pgetevaluadores__default(),
				new Object[][] {
					new Object[] {
					P00DE2_A1265EvId, P00DE2_A1274EvRFunId
					}
				}
			);
			context.Gx_err = 0;
		}

		private short GXt_int4 ;
		private short GXt_int7 ;
		private short GXt_int10 ;
		private short GXt_int13 ;
		private short AV20PuertoSMTP ;
		private short GXt_int16 ;
		private short AV22SSL_TLS ;
		private short GXt_int19 ;
		private int AV15EvId ;
		private int A1265EvId ;
		private int A1274EvRFunId ;
		private long GXt_int2 ;
		private decimal AV40Error ;
		private String scmdbuf ;
		private String AV19Nombre ;
		private String AV13Email ;
		private String AV12direccion ;
		private String AV24usuario ;
		private String AV21pwd ;
		private String AV18host ;
		private String AV10asunto ;
		private String AV11CuerpoMsgEvldo ;
		private String GXt_char1 ;
		private String GXt_char3 ;
		private String GXt_char5 ;
		private String GXt_char6 ;
		private String GXt_char8 ;
		private String GXt_char9 ;
		private String GXt_char11 ;
		private String GXt_char12 ;
		private String GXt_char14 ;
		private String GXt_char15 ;
		private String GXt_char17 ;
		private String GXt_char18 ;
		private bool returnInSub ;
		private String AV8cuerpoHTML ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private int[] P00DE2_A1265EvId ;
		private int[] P00DE2_A1274EvRFunId ;
		private SdtsdtGlobal AV36SdtGlobal ;
	}

	/// <summary>
	/// Defines cursor 0 for the default data store and maps its two columns into the caller's
	/// buffers.
	/// </summary>
	public class pgetevaluadores__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
				new ForEachCursor(def[0])
			};
		}

		/// <summary>
		/// Static, so it is built once on the first getCursors call and shared by all instances.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			 {
				 // The inner query filters EvResult by the parameter. The outer SELECT DISTINCT
				 // returns NULL in place of EvId, so duplicates collapse on EvRFunId alone and
				 // each id comes back once. Reads use NOLOCK.
				 def = new CursorDef[] {
					 new CursorDef("P00DE2", "SELECT DISTINCT NULL AS [EvId], [EvRFunId] FROM ( SELECT TOP(100) PERCENT [EvId], [EvRFunId] FROM [EvResult] WITH (NOLOCK) WHERE [EvId] = @AV15EvId ORDER BY [EvId]) DistinctT ORDER BY [EvId] ", false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,new Object[] {new ParDef("@AV15EvId",GXType.Int32,8,0)},100, GxCacheFrequency.OFF ,true,false )
				 };
			 }
		}

		public void getResults( int cursor ,
                                IFieldGetter rslt ,
                                Object[] buf )
		{
			switch ( cursor )
			{
				// Column 1 goes to the EvId buffer and column 2 to the EvRFunId buffer.
				case 0 :
					((int[]) buf[0])[0] = rslt.getInt(1);
					((int[]) buf[1])[0] = rslt.getInt(2);
					return;
			}
		}

	}

}
