/*
 * Sends one queued e-mail alert from a given group and records the outcome on the queued row.
 * executePrivate first reads the sending setup from parameters grouped under "VencDocP": method,
 * command template, SMTP host, port, TLS flag, credentials, sender and pause. It then opens cursor
 * 0 of enviaalertas__default to lock and fetch the first matching EnvCorr1 row, joined to its
 * EnvCorre subject. That row is handed to envioemail, and its new state and timestamp are written
 * back through cursor 1 and committed. The caller reads the result from retN and retMsg. The
 * TELLAVIO_MASTER and MASTER helpers define no cursors.
 */
using System;
using System.Web;
using System.Threading;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Search;
using GeneXus.Deploy.AzureCloud.Utils;
using System.Web.UI;
using System.Web.Security;
using System.Text;
using System.Web.Services;
namespace GeneXus.Programs {
	public class enviaalertas : GXProcedure
	{
		/// <summary>
		/// Standalone entry point: it builds its own context and loads the data stores. IsMain =
		/// true makes cleanup close the connections when the run ends.
		/// </summary>
		public enviaalertas( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Nested entry point: it shares the caller's context, so IsMain = false leaves the
		/// connections open for the caller.
		/// </summary>
		public enviaalertas( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// modo chooses which row states qualify: 1 means state 0, 2 means state 2, and any other
		/// value applies no state filter. ECoId picks the queue group, and a blank
		/// pServidorContrasenia means the stored password is used. initialize must run before
		/// executePrivate because it creates the cursor buffers and providers.
		/// </summary>
		public void execute( short aP0_modo ,
							 int aP1_ECoId ,
							 string aP2_pServidorContrasenia ,
							 out short aP3_retN ,
							 out string aP4_retMsg )
		{
			this.AV17modo = aP0_modo;
			this.AV8ECoId = aP1_ECoId;
			this.AV19pServidorContrasenia = aP2_pServidorContrasenia;
			this.AV9retN = 0 ;
			this.AV28retMsg = "" ;
			initialize();
			executePrivate();
			aP3_retN=this.AV9retN;
			aP4_retMsg=this.AV28retMsg;
		}

		/// <summary>
		/// Works like execute, but hands retMsg back as the return value instead of an out
		/// parameter.
		/// </summary>
		public string executeUdp( short aP0_modo ,
								  int aP1_ECoId ,
								  string aP2_pServidorContrasenia ,
								  out short aP3_retN )
		{
			execute(aP0_modo, aP1_ECoId, aP2_pServidorContrasenia, out aP3_retN, out aP4_retMsg);
			return AV28retMsg ;
		}

		/// <summary>
		/// Prepares a separate instance whose context takes its initial configuration from this
		/// one. It queues that instance's executePrivate on the thread pool, and this call returns
		/// without waiting for it.
		/// </summary>
		public void executeSubmit( short aP0_modo ,
								   int aP1_ECoId ,
								   string aP2_pServidorContrasenia ,
								   out short aP3_retN ,
								   out string aP4_retMsg )
		{
			enviaalertas objenviaalertas;
			objenviaalertas = new enviaalertas();
			objenviaalertas.AV17modo = aP0_modo;
			objenviaalertas.AV8ECoId = aP1_ECoId;
			objenviaalertas.AV19pServidorContrasenia = aP2_pServidorContrasenia;
			objenviaalertas.AV9retN = 0 ;
			objenviaalertas.AV28retMsg = "" ;
			objenviaalertas.context.SetSubmitInitialConfig(context);
			objenviaalertas.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objenviaalertas);
			aP3_retN=this.AV9retN;
			aP4_retMsg=this.AV28retMsg;
		}

		/// <summary>
		/// Thread-pool body for executeSubmit: any exception is written to the event log under
		/// "Design" and then rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((enviaalertas)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV9retN = 0;
			// "INT" is preset before the lookup, which receives it by ref.
			AV30metodoEnvio = "INT";
			GXt_char1 = "VencDocP";
			GXt_char2 = "MetEnvio";
			GXt_int3 = 0;
			// The GXt scratch variables are passed by ref, so they are reloaded before every
			// lookup rather than reused.
			new pparlc(context ).execute( ref  GXt_char1, ref  GXt_char2, ref  GXt_int3, ref  AV30metodoEnvio) ;
			// Built-in command template whose %name% placeholders are not expanded here.
			// pparlclargo may replace it from the "ComEnvio" parameter, and the result is passed
			// to envioemail as it stands.
			AV29comando = "\"%carpeta_webapp%sendEmail.exe\" -f \"%remitente%\" -s \"%servidor%:%puerto%\" -xu \"%usuario%\" -xp \"%contrasenia%\" -o tls=%tls% -t \"%destinatario%\" -u \"%asunto%\" -o message-file=\"%cuerpo%\" -v -l \"%log%\"";
			new pparlclargo(context ).execute(  "VencDocP",  "ComEnvio", ref  AV29comando) ;
			GXt_char2 = "VencDocP";
			GXt_char1 = "ServSMTP";
			GXt_int3 = 0;
			new pparlc(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV24ServidorSMTP) ;
			GXt_char2 = "VencDocP";
			GXt_char1 = "ServReqA";
			GXt_int3 = 0;
			new pparln40(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV23ServidorReqAut) ;
			GXt_char2 = "VencDocP";
			GXt_char1 = "Puerto";
			GXt_int3 = 0;
			new pparln40(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV26PuertoSMTP) ;
			GXt_char2 = "VencDocP";
			GXt_char1 = "SSLTLS";
			GXt_int3 = 0;
			new pparln40(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV27SSL_TLS) ;
			// A stored port of 0 becomes 25.
			if ( AV26PuertoSMTP == 0 )
			{
				AV26PuertoSMTP = 25;
			}
			GXt_char2 = "VencDocP";
			GXt_char1 = "ServUsu";
			GXt_int3 = 0;
			new pparlc(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV25ServidorUsuario) ;
			// A blank or all-space argument makes the code read the stored "ServContr" value. Any
			// other argument is used as given: for example, "abc " keeps its trailing space,
			// because RTrim applies only to the test.
			if ( StringUtil.StrCmp(StringUtil.RTrim( AV19pServidorContrasenia), "") == 0 )
			{
				GXt_char2 = "VencDocP";
				GXt_char1 = "ServContr";
				GXt_int3 = 0;
				new pparlc(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV22ServidorContrasenia) ;
			}
			else
			{
				AV22ServidorContrasenia = AV19pServidorContrasenia;
			}
			GXt_char2 = "VencDocP";
			GXt_char1 = "ServRecCon";
			GXt_int3 = 0;
			new pparln40(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV20RecordarContrasenia) ;
			GXt_char2 = "VencDocP";
			GXt_char1 = "NomRemite";
			GXt_int3 = 0;
			new pparlc(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV18NombreRemitente) ;
			GXt_char2 = "VencDocP";
			GXt_char1 = "CorrRemite";
			GXt_int3 = 0;
			new pparlc(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV11CorreoRemitente) ;
			GXt_char2 = "VencDocP";
			GXt_char1 = "EsperarSeg";
			GXt_int3 = 0;
			new pparln40(context ).execute( ref  GXt_char2, ref  GXt_char1, ref  GXt_int3, ref  AV15EsperarSeg) ;
			// Stays 0 unless the loop fetches a row; 0 turns into retN = 2 after the loop.
			AV34GXLvl33 = 0;
			// These values reach conditional_P007Y2 when cursor 0 opens, so modo decides the state
			// filter. The only bound parameter is ECoId.
			pr_default.dynParam(0, new Object[]{ new Object[]{
			                                     AV17modo ,
			                                     A1307ECoEstado ,
			                                     AV8ECoId ,
			                                     A1301ECoId } ,
			                                     new int[]{
			                                     2, 2, 3, 3
			                                     }
			});
			/* Using cursor P007Y2 */
			pr_default.execute(0, new Object[] {AV8ECoId});
			// Status 101 means no more rows. The unconditional break at the end of the body limits
			// a run to one row, as the SELECT TOP 1 does.
			while ( (pr_default.getStatus(0) != 101) )
			{
				GXT7Y2 = 0;
				A1307ECoEstado = P007Y2_A1307ECoEstado[0];
				A1301ECoId = P007Y2_A1301ECoId[0];
				A1308ECoCorreoD = P007Y2_A1308ECoCorreoD[0];
				A1309ECoNombreD = P007Y2_A1309ECoNombreD[0];
				A1303ECoAsunto = P007Y2_A1303ECoAsunto[0];
				A1304ECoCuerpo = P007Y2_A1304ECoCuerpo[0];
				A1306ECoFec1 = P007Y2_A1306ECoFec1[0];
				A1305ECoId1 = P007Y2_A1305ECoId1[0];
				A1303ECoAsunto = P007Y2_A1303ECoAsunto[0];
				AV34GXLvl33 = 1;
				// The recipient list is rebuilt from scratch so it holds only this row's address
				// and name.
				AV10SdtEnvioEMail.gxTpr_Destinatarios.Clear();
				AV12DestinatariosItem = new SdtSDTEnvioEmail_DestinatariosItem(context);
				AV12DestinatariosItem.gxTpr_Correo = A1308ECoCorreoD;
				AV12DestinatariosItem.gxTpr_Nombre = A1309ECoNombreD;
				AV10SdtEnvioEMail.gxTpr_Destinatarios.Add(AV12DestinatariosItem, 0);
				// envioemail writes straight into retN and retMsg, so its outcome becomes this
				// procedure's result.
				new envioemail(context ).execute(  AV30metodoEnvio,  AV29comando,  AV18NombreRemitente,  AV11CorreoRemitente,  AV25ServidorUsuario,  AV22ServidorContrasenia,  AV24ServidorSMTP,  AV23ServidorReqAut,  AV26PuertoSMTP,  AV27SSL_TLS,  AV10SdtEnvioEMail,  A1303ECoAsunto,  A1304ECoCuerpo,  "",  "", out  AV9retN, out  AV28retMsg) ;
				// The attempt time comes from the server clock and is recorded for failures as
				// well as successes.
				A1306ECoFec1 = DateTimeUtil.ServerNow( context, pr_default);
				// On success the state becomes 1. On failure, state 2 becomes 3 and any other
				// state becomes 2. For example, a state-0 row that fails moves to 2, and if a
				// later modo 2 run fails on it again, it moves to 3.
				if ( AV9retN == 0 )
				{
					A1307ECoEstado = 1;
				}
				else
				{
					if ( A1307ECoEstado == 2 )
					{
						A1307ECoEstado = 3;
					}
					else
					{
						A1307ECoEstado = 2;
					}
				}
				// Marks that an update is pending, so the commit below runs.
				GXT7Y2 = 1;
				// Pauses GXUtil.Sleep for EsperarSeg before writing back; zero or a negative value
				// skips the pause.
				if ( AV15EsperarSeg > 0 )
				{
					AV31ret = GXUtil.Sleep( (int)(AV15EsperarSeg));
				}
				/* Using cursor P007Y3 */
				pr_default.execute(1, new Object[] {A1307ECoEstado, A1306ECoFec1, A1301ECoId, A1305ECoId1});
				// Cursor 1 has written the state and time to the row keyed by ECoId and ECoId1.
				// Flagging EnvCorr1 as updated in the smart cache stops cached reads from
				// returning the old state.
				pr_default.close(1);
				dsDefault.SmartCacheProvider.SetUpdated("EnvCorr1");
				// Committing per row ends the transaction, which releases the UPDLOCK taken on
				// EnvCorr1 by cursor 0.
				if ( GXT7Y2 == 1 )
				{
					context.CommitDataStores( "enviaalertas", pr_default);
				}
				if (true) break;
			}
			pr_default.close(0);
			// No row matched the filter: retN becomes 2 and retMsg stays empty.
			if ( AV34GXLvl33 == 0 )
			{
				AV9retN = 2;
			}
			cleanup();
		}

		/// <summary>
		/// Commits again, closes connections only for a standalone run, then calls ExitApp.
		/// </summary>
		public override void cleanup( )
		{
			context.CommitDataStores("enviaalertas",pr_default);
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

		/// <summary>
		/// Resets every working field and creates the three data store providers.
		/// </summary>
		public override void initialize( )
		{
			AV28retMsg = "";
			AV30metodoEnvio = "";
			AV29comando = "";
			AV24ServidorSMTP = "";
			AV25ServidorUsuario = "";
			AV22ServidorContrasenia = "";
			GXt_char1 = "";
			GXt_char2 = "";
			AV18NombreRemitente = "";
			AV11CorreoRemitente = "";
			scmdbuf = "";
			P007Y2_A1307ECoEstado = new short[1] ;
			P007Y2_A1301ECoId = new int[1] ;
			P007Y2_A1308ECoCorreoD = new string[] {""} ;
			P007Y2_A1309ECoNombreD = new string[] {""} ;
			P007Y2_A1303ECoAsunto = new string[] {""} ;
			P007Y2_A1304ECoCuerpo = new string[] {""} ;
			P007Y2_A1306ECoFec1 = new DateTime[] {DateTime.MinValue} ;
			P007Y2_A1305ECoId1 = new short[1] ;
			A1308ECoCorreoD = "";
			A1309ECoNombreD = "";
			A1303ECoAsunto = "";
			A1304ECoCuerpo = "";
			A1306ECoFec1 = (DateTime)(DateTime.MinValue);
			AV10SdtEnvioEMail = new SdtSDTEnvioEmail(context);
			AV12DestinatariosItem = new SdtSDTEnvioEmail_DestinatariosItem(context);
			pr_tellavio_master = new DataStoreProvider(context, new GeneXus.Programs.enviaalertas__tellavio_master(),
				 new Object[][] {
				}
			);
			pr_master = new DataStoreProvider(context, new GeneXus.Programs.enviaalertas__master(),
				 new Object[][] {
				}
			);
			// The first buffer set lists the arrays that getResults fills for cursor 0, in SELECT
			// column order. Cursors 1 and 2 return no rows, so their buffer sets are empty.
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.enviaalertas__default(),
				 new Object[][] {
					new Object[] {
					P007Y2_A1307ECoEstado, P007Y2_A1301ECoId, P007Y2_A1308ECoCorreoD, P007Y2_A1309ECoNombreD, P007Y2_A1303ECoAsunto, P007Y2_A1304ECoCuerpo, P007Y2_A1306ECoFec1, P007Y2_A1305ECoId1
					}
					, new Object[] {
					}
					, new Object[] {
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV17modo ;
		private int AV8ECoId ;
		private string AV19pServidorContrasenia ;
		private short AV9retN ;
		private string AV28retMsg ;
		private string AV30metodoEnvio ;
		private string AV29comando ;
		private string AV24ServidorSMTP ;
		private string AV25ServidorUsuario ;
		private string AV22ServidorContrasenia ;
		private string GXt_char1 ;
		private string GXt_char2 ;
		private short GXt_int3 ;
		private short AV23ServidorReqAut ;
		private short AV26PuertoSMTP ;
		private short AV27SSL_TLS ;
		private string AV18NombreRemitente ;
		private string AV11CorreoRemitente ;
		private short AV20RecordarContrasenia ;
		private short AV15EsperarSeg ;
		private short AV34GXLvl33 ;
		private string scmdbuf ;
		private short A1307ECoEstado ;
		private int A1301ECoId ;
		private string A1308ECoCorreoD ;
		private string A1309ECoNombreD ;
		private string A1303ECoAsunto ;
		private string A1304ECoCuerpo ;
		private DateTime A1306ECoFec1 ;
		private short GXT7Y2 ;
		private short A1305ECoId1 ;
		private short AV31ret ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private short[] P007Y2_A1307ECoEstado ;
		private int[] P007Y2_A1301ECoId ;
		private string[] P007Y2_A1308ECoCorreoD ;
		private string[] P007Y2_A1309ECoNombreD ;
		private string[] P007Y2_A1303ECoAsunto ;
		private string[] P007Y2_A1304ECoCuerpo ;
		private DateTime[] P007Y2_A1306ECoFec1 ;
		private short[] P007Y2_A1305ECoId1 ;
		private short aP3_retN ;
		private string aP4_retMsg ;
		private IDataStoreProvider pr_tellavio_master ;
		private IDataStoreProvider pr_master ;
		private SdtSDTEnvioEmail AV10SdtEnvioEMail ;
		private SdtSDTEnvioEmail_DestinatariosItem AV12DestinatariosItem ;
	}

	/// <summary>
	/// Declares no cursors and names the TELLAVIO_MASTER store, so pr_tellavio_master runs no
	/// statements.
	/// </summary>
	public class enviaalertas__tellavio_master : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
			 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "TELLAVIO_MASTER";
		}
	}

	/// <summary>
	/// Declares no cursors and names the MASTER store, so pr_master runs no statements.
	/// </summary>
	public class enviaalertas__master : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			};
		}

		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 def = new CursorDef[] {
			 };
			}
		}

		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
		}

		public override string getDataStoreName( )
		{
			return "MASTER";
		}
	}

	/// <summary>
	/// Statements for the default store. Index 0 is the dynamically built select, and indexes 1 and
	/// 2 are updates with identical text.
	/// </summary>
	public class enviaalertas__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			new ForEachCursor(def[0])
			,new UpdateCursor(def[1])
			,new UpdateCursor(def[2])
			};
		}

		/// <summary>
		/// Static, so all instances share one set of definitions, built on the first getCursors
		/// call.
		/// </summary>
		private static CursorDef[] def;
		/// <summary>
		/// The SQL always filters on ECoId, and modo 1 or 2 adds a state filter. UPDLOCK keeps the
		/// EnvCorr1 row locked until the commit, while NOLOCK reads EnvCorre without waiting. With
		/// TOP 1, the ORDER BY picks the lowest ECoId1 in the group. The result array holds the
		/// text and a one-entry short array left at 0.
		/// </summary>
		protected Object[] conditional_P007Y2(IGxContext context, short AV17modo, short A1307ECoEstado, int AV8ECoId, int A1301ECoId )
		{
			System.Text.StringBuilder sWhereString = new System.Text.StringBuilder();
			String scmdbuf;
			short[] GXv_int13;
			Object[] GXv_Object14;
			GXv_int13 = new short [1];
			scmdbuf = "SELECT TOP 1 T1.[ECoEstado], T1.[ECoId], T1.[ECoCorreoD], T1.[ECoNombreD], T2.[ECoAsunto], T1.[ECoCuerpo], T1.[ECoFec1], T1.[ECoId1] FROM ([EnvCorr1] T1 WITH (UPDLOCK) INNER JOIN [EnvCorre] T2 WITH (NOLOCK) ON T2.[ECoId] = T1.[ECoId])";
			AddWhere(sWhereString, "(T1.[ECoId] = @AV8ECoId)");
			if ( AV17modo == 1 )
			{
				AddWhere(sWhereString, "(T1.[ECoEstado] = 0)");
			}
			if ( AV17modo == 2 )
			{
				AddWhere(sWhereString, "(T1.[ECoEstado] = 2)");
			}
			scmdbuf = scmdbuf + sWhereString;
			scmdbuf = scmdbuf + " ORDER BY T1.[ECoId], T1.[ECoId1]";
			GXv_Object14 = new Object[2] ;
			GXv_Object14[0] = scmdbuf ;
			GXv_Object14[1] = GXv_int13 ;
			return GXv_Object14 ;
		}

		/// <summary>
		/// Only cursor 0 is built at run time. The constraint order (modo, state, ECoId, row ECoId)
		/// matches the dynParam call in executePrivate.
		/// </summary>
		public override Object [] getDynamicStatement( int cursor ,
													   IGxContext context ,
													   Object [] dynConstraints )
		{
			switch ( cursor )
			{
					case 0 :
						return conditional_P007Y2(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (int)dynConstraints[2] , (int)dynConstraints[3] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}

		/// <summary>
		/// The names and order of the P007Y3 parameters match the values passed to cursor 1 in
		/// executePrivate. The literal "scmdbuf" in P007Y2 is replaced by the text from
		/// getDynamicStatement.
		/// </summary>
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				 Object[] prmP007Y3;
				 prmP007Y3 = new Object[] {
				new ParDef("@ECoEstado",GXType.Int16,2,0) ,
				new ParDef("@ECoFec1",GXType.DateTime,8,8) ,
				new ParDef("@ECoId",GXType.Int32,8,0) ,
				new ParDef("@ECoId1",GXType.Int16,4,0)
				} ;
				 Object[] prmP007Y4;
				 prmP007Y4 = new Object[] {
				new ParDef("@ECoEstado",GXType.Int16,2,0) ,
				new ParDef("@ECoFec1",GXType.DateTime,8,8) ,
				new ParDef("@ECoId",GXType.Int32,8,0) ,
				new ParDef("@ECoId1",GXType.Int16,4,0)
				} ;
				 Object[] prmP007Y2;
				 prmP007Y2 = new Object[] {
				new ParDef("@AV8ECoId",GXType.Int32,8,0)
				} ;
				 def= new CursorDef[] {
					new CursorDef("P007Y2", "scmdbuf", true, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this, prmP007Y2, 1,GxCacheFrequency.OFF ,true,true )
					,new CursorDef("P007Y3", "UPDATE [EnvCorr1] SET [ECoEstado]=@ECoEstado, [ECoFec1]=@ECoFec1  WHERE [ECoId] = @ECoId AND [ECoId1] = @ECoId1", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007Y3)
					,new CursorDef("P007Y4", "UPDATE [EnvCorr1] SET [ECoEstado]=@ECoEstado, [ECoFec1]=@ECoFec1  WHERE [ECoId] = @ECoId AND [ECoId1] = @ECoId1", GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK,prmP007Y4)
				};
			}
		}

		/// <summary>
		/// Copies the eight SELECT columns, in order, into the buffers registered in initialize.
		/// The strings are read with lengths 100, 120, 100 and 2000.
		/// </summary>
		public void getResults( int cursor ,
								IFieldGetter rslt ,
								Object[] buf )
		{
			switch ( cursor )
			{
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((int[]) buf[1])[0] = rslt.getInt(2);
						((string[]) buf[2])[0] = rslt.getString(3, 100);
						((string[]) buf[3])[0] = rslt.getString(4, 120);
						((string[]) buf[4])[0] = rslt.getString(5, 100);
						((string[]) buf[5])[0] = rslt.getString(6, 2000);
						((DateTime[]) buf[6])[0] = rslt.getGXDateTime(7);
						((short[]) buf[7])[0] = rslt.getShort(8);
						return;
			}
		}

		public override string getDataStoreName( )
		{
			return "DEFAULT";
		}
	}

}
