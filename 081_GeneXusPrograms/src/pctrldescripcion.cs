/*
 * Checks whether a description text is already in use and reports the first conflict as a numeric
 * code plus a message. execute copies its ref arguments into fields, and initialize binds result
 * buffers to five cursors defined by pctrldescripcion__default. executePrivate first screens the
 * characters through pcarnovalidos. It then probes attribute descriptions, report-generator
 * fields, calculated report titles and historical accumulators, in that order, and stops at the
 * first match. Funcion chooses which table's own record, identified by ID (and ID2 for calculated
 * titles), is left out of its check, so an existing record can keep its description.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Procedure;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.ADO;
using GeneXus.Data.Types;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Search;
using GeneXus.Programs;
using System;
using System.Text;
using GeneXus.IO;
using GeneXus.Http;
using System.Web.Services.Protocols;
using System.Xml.Serialization;
namespace GeneXus.Programs {
	/// <summary>
	/// Return codes set by executePrivate: 0 means no conflict, 1 to 4 name the table that already
	/// holds the text, and 5 means the character check rejected it.
	/// </summary>
	public class pctrldescripcion : GXProcedure {
		public pctrldescripcion( )    {
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public pctrldescripcion( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = context.GetDataStore("Master");
			dsDefault = context.GetDataStore("Default");
		}

		/// <summary>
		/// Every argument is ref and is copied back after the run, so callers read Retorno and
		/// Gx_msg from it. executePrivate never assigns ID, ID2, Texto or Funcion, so those return
		/// unchanged.
		/// </summary>
		public void execute( ref short aP0_ID ,
							 ref short aP1_ID2 ,
							 ref string aP2_Texto ,
							 ref short aP3_Funcion ,
							 ref short aP4_Retorno ,
							 ref string aP5_Gx_msg )
		{
			this.AV11ID = aP0_ID;
			this.AV13ID2 = aP1_ID2;
			this.AV10Texto = aP2_Texto;
			this.AV12Funcion = aP3_Funcion;
			this.AV9Retorno = aP4_Retorno;
			this.Gx_msg = aP5_Gx_msg;
			initialize();
			executePrivate();
			aP0_ID=this.AV11ID;
			aP1_ID2=this.AV13ID2;
			aP2_Texto=this.AV10Texto;
			aP3_Funcion=this.AV12Funcion;
			aP4_Retorno=this.AV9Retorno;
			aP5_Gx_msg=this.Gx_msg;
		}

		/// <summary>
		/// Passes the private aP5_Gx_msg field as the message slot and returns whatever message
		/// executePrivate left in Gx_msg.
		/// </summary>
		public string executeUdp( ref short aP0_ID ,
								  ref short aP1_ID2 ,
								  ref string aP2_Texto ,
								  ref short aP3_Funcion ,
								  ref short aP4_Retorno )
		{
			execute(ref aP0_ID, ref aP1_ID2, ref aP2_Texto, ref aP3_Funcion, ref aP4_Retorno, ref aP5_Gx_msg);
			return Gx_msg ;
		}

		/// <summary>
		/// Queues a separate instance loaded with copies of the arguments. The ref arguments are
		/// then refilled from this instance's fields, which the queued run does not write.
		/// </summary>
		public void executeSubmit( ref short aP0_ID ,
								   ref short aP1_ID2 ,
								   ref string aP2_Texto ,
								   ref short aP3_Funcion ,
								   ref short aP4_Retorno ,
								   ref string aP5_Gx_msg )
		{
			pctrldescripcion objpctrldescripcion;
			objpctrldescripcion = new pctrldescripcion();
			objpctrldescripcion.AV11ID = aP0_ID;
			objpctrldescripcion.AV13ID2 = aP1_ID2;
			objpctrldescripcion.AV10Texto = aP2_Texto;
			objpctrldescripcion.AV12Funcion = aP3_Funcion;
			objpctrldescripcion.AV9Retorno = aP4_Retorno;
			objpctrldescripcion.Gx_msg = aP5_Gx_msg;
			objpctrldescripcion.context.SetSubmitInitialConfig(context);
			objpctrldescripcion.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )),objpctrldescripcion);
			aP0_ID=this.AV11ID;
			aP1_ID2=this.AV13ID2;
			aP2_Texto=this.AV10Texto;
			aP3_Funcion=this.AV12Funcion;
			aP4_Retorno=this.AV9Retorno;
			aP5_Gx_msg=this.Gx_msg;
		}

		/// <summary>
		/// Runs on a pool thread. A failure is written to the event log under "Design" and then
		/// rethrown.
		/// </summary>
		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pctrldescripcion)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// The incoming Retorno value is discarded. Every later check runs only while this
			// stays 0, so the first conflict found decides the code.
			AV9Retorno = 0 ;
			// pcarnovalidos returns "N" in AV8Ok to reject the text, along with its own message in
			// Gx_msg. That message is what the caller receives with code 5, because all the
			// lookups below are then skipped.
			new pcarnovalidos(context ).execute( AV10Texto, out  AV8Ok, out  Gx_msg) ;
			if ( StringUtil.StrCmp(AV8Ok, "N") == 0 )
			{
				AV9Retorno = 5 ;
			}
			if ( AV9Retorno == 0 )
			{
				// dynParam hands Funcion, ID and Texto to conditional_P004B2, which adds the
				// FunAId exclusion only when Funcion is 1. Texto and ID are then bound as the
				// statement's parameters.
				pr_default.dynParam(0, new Object[]{ new Object[]{
													 AV12Funcion ,
													 A1136FunAId ,
													 AV11ID ,
													 A1135FunADescri ,
													 AV10Texto } ,
													 new int[]{
													 2, 2, 2, 10
													 }
				});
				/* Using cursor P004B2 */
				pr_default.execute(0, new Object[] {AV10Texto, AV11ID});
				// The query is TOP 1, so the body runs at most once. The loop ends as soon as
				// getStatus reports 101.
				while ( (pr_default.getStatus(0) != 101) )
				{
					A1136FunAId = P004B2_A1136FunAId[0] ;
					A1135FunADescri = P004B2_A1135FunADescri[0] ;
					n1135FunADescri = P004B2_n1135FunADescri[0] ;
					AV9Retorno = 1 ;
					Gx_msg = "Ya existe un atributo adicional con esa descripción" ;
					break;
				}
				pr_default.close(0);
			}
			if ( AV9Retorno == 0 )
			{
				// Same pattern for report-generator fields: with Funcion 2, the field whose CamId
				// equals ID is not counted as a duplicate of itself.
				pr_default.dynParam(1, new Object[]{ new Object[]{
													 AV12Funcion ,
													 A106CamId ,
													 AV11ID ,
													 A107CamDes ,
													 AV10Texto } ,
													 new int[]{
													 2, 2, 2, 10
													 }
				});
				/* Using cursor P004B3 */
				pr_default.execute(1, new Object[] {AV10Texto, AV11ID});
				while ( (pr_default.getStatus(1) != 101) )
				{
					A107CamDes = P004B3_A107CamDes[0] ;
					n107CamDes = P004B3_n107CamDes[0] ;
					A106CamId = P004B3_A106CamId[0] ;
					AV9Retorno = 2 ;
					Gx_msg = "Ya existe un campo del generador de informes con esa descripción" ;
					break;
				}
				pr_default.close(1);
			}
			if ( AV9Retorno == 0 )
			{
				// With Funcion 4, only calculated fields in report ID2 are searched, and the one
				// whose CamId equals ID is skipped. With any other Funcion, titles in every report
				// are compared.
				pr_default.dynParam(2, new Object[]{ new Object[]{
													 AV12Funcion ,
													 A106CamId ,
													 AV11ID ,
													 A709InfId ,
													 AV13ID2 ,
													 A727InfCalTitu ,
													 AV10Texto } ,
													 new int[]{
													 2, 2, 2, 2, 2, 10
													 }
				});
				/* Using cursor P004B4 */
				pr_default.execute(2, new Object[] {AV10Texto, AV11ID, AV13ID2});
				while ( (pr_default.getStatus(2) != 101) )
				{
					A709InfId = P004B4_A709InfId[0] ;
					A106CamId = P004B4_A106CamId[0] ;
					A727InfCalTitu = P004B4_A727InfCalTitu[0] ;
					n727InfCalTitu = P004B4_n727InfCalTitu[0] ;
					AV9Retorno = 3 ;
					Gx_msg = "Ya existe un campo calculado del generador de informes con esa descripción" ;
					break;
				}
				pr_default.close(2);
			}
			if ( AV9Retorno == 0 )
			{
				// Funcion 3 uses dynamic cursor 3, which skips the accumulator with AcuId equal to
				// ID. Other values use fixed cursor 4, which also matches the suffixed names of
				// period 'C' accumulators.
				if ( AV12Funcion == 3 )
				{
					pr_default.dynParam(3, new Object[]{ new Object[]{
														 AV12Funcion ,
														 A2AcuId ,
														 AV11ID ,
														 AV10Texto ,
														 A3AcuDesc ,
														 A1AcuTipo } ,
														 new int[]{
														 2, 2, 2, 10
														 }
					});
					/* Using cursor P004B5 */
					pr_default.execute(3, new Object[] {AV10Texto, AV11ID});
					while ( (pr_default.getStatus(3) != 101) )
					{
						A3AcuDesc = P004B5_A3AcuDesc[0] ;
						n3AcuDesc = P004B5_n3AcuDesc[0] ;
						A2AcuId = P004B5_A2AcuId[0] ;
						A1AcuTipo = P004B5_A1AcuTipo[0] ;
						AV9Retorno = 4 ;
						Gx_msg = "Ya existe un acumulador histórico con esa descripción" ;
						break;
					}
					pr_default.close(3);
				}
				else
				{
					/* Using cursor P004B6 */
					pr_default.execute(4, new Object[] {AV10Texto});
					while ( (pr_default.getStatus(4) != 101) )
					{
						A3AcuDesc = P004B6_A3AcuDesc[0] ;
						n3AcuDesc = P004B6_n3AcuDesc[0] ;
						A5AcuPeriodo = P004B6_A5AcuPeriodo[0] ;
						n5AcuPeriodo = P004B6_n5AcuPeriodo[0] ;
						A1AcuTipo = P004B6_A1AcuTipo[0] ;
						A2AcuId = P004B6_A2AcuId[0] ;
						AV9Retorno = 4 ;
						Gx_msg = "Ya existe un acumulador histórico con esa descripción" ;
						break;
					}
					pr_default.close(4);
				}
			}
			cleanup();
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			// Connections are closed only when this instance created its own context.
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
		/// Each one-element array is a buffer that getResults writes the current row into. The
		/// order inside each inner array given to DataStoreProvider must match the buf indexes used
		/// in getResults for that cursor.
		/// </summary>
		public override void initialize( )
		{
			AV8Ok = "";
			scmdbuf = "";
			A1135FunADescri = "";
			P004B2_A1136FunAId = new short[1] ;
			P004B2_A1135FunADescri = new string[] {""} ;
			P004B2_n1135FunADescri = new bool[] {false} ;
			A107CamDes = "";
			P004B3_A107CamDes = new string[] {""} ;
			P004B3_n107CamDes = new bool[] {false} ;
			P004B3_A106CamId = new short[1] ;
			A727InfCalTitu = "";
			P004B4_A709InfId = new short[1] ;
			P004B4_A106CamId = new short[1] ;
			P004B4_A727InfCalTitu = new string[] {""} ;
			P004B4_n727InfCalTitu = new bool[] {false} ;
			A3AcuDesc = "";
			A1AcuTipo = "";
			P004B5_A3AcuDesc = new string[] {""} ;
			P004B5_n3AcuDesc = new bool[] {false} ;
			P004B5_A2AcuId = new short[1] ;
			P004B5_A1AcuTipo = new string[] {""} ;
			P004B6_A3AcuDesc = new string[] {""} ;
			P004B6_n3AcuDesc = new bool[] {false} ;
			P004B6_A5AcuPeriodo = new string[] {""} ;
			P004B6_n5AcuPeriodo = new bool[] {false} ;
			P004B6_A1AcuTipo = new string[] {""} ;
			P004B6_A2AcuId = new short[1] ;
			A5AcuPeriodo = "";
			pr_default = new DataStoreProvider(context, new pctrldescripcion__default(),
				new Object[][] {
					new Object[] {
					P004B2_A1136FunAId, P004B2_A1135FunADescri, P004B2_n1135FunADescri
					}
					, new Object[] {
					P004B3_A107CamDes, P004B3_n107CamDes, P004B3_A106CamId
					}
					, new Object[] {
					P004B4_A709InfId, P004B4_A106CamId, P004B4_A727InfCalTitu, P004B4_n727InfCalTitu
					}
					, new Object[] {
					P004B5_A3AcuDesc, P004B5_n3AcuDesc, P004B5_A2AcuId, P004B5_A1AcuTipo
					}
					, new Object[] {
					P004B6_A3AcuDesc, P004B6_n3AcuDesc, P004B6_A5AcuPeriodo, P004B6_n5AcuPeriodo, P004B6_A1AcuTipo, P004B6_A2AcuId
					}
				}
			);
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV11ID ;
		private short AV13ID2 ;
		private short AV12Funcion ;
		private short AV9Retorno ;
		private short A1136FunAId ;
		private short A106CamId ;
		private short A709InfId ;
		private short A2AcuId ;
		private string AV10Texto ;
		private string Gx_msg ;
		private string AV8Ok ;
		private string scmdbuf ;
		private string A1135FunADescri ;
		private string A107CamDes ;
		private string A727InfCalTitu ;
		private string A3AcuDesc ;
		private string A1AcuTipo ;
		private string A5AcuPeriodo ;
		private bool n1135FunADescri ;
		private bool n107CamDes ;
		private bool n727InfCalTitu ;
		private bool n3AcuDesc ;
		private bool n5AcuPeriodo ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private short aP0_ID ;
		private short aP1_ID2 ;
		private string aP2_Texto ;
		private short aP3_Funcion ;
		private short aP4_Retorno ;
		private string aP5_Gx_msg ;
		private IDataStoreProvider pr_default ;
		private short[] P004B2_A1136FunAId ;
		private string[] P004B2_A1135FunADescri ;
		private bool[] P004B2_n1135FunADescri ;
		private string[] P004B3_A107CamDes ;
		private bool[] P004B3_n107CamDes ;
		private short[] P004B3_A106CamId ;
		private short[] P004B4_A709InfId ;
		private short[] P004B4_A106CamId ;
		private string[] P004B4_A727InfCalTitu ;
		private bool[] P004B4_n727InfCalTitu ;
		private string[] P004B5_A3AcuDesc ;
		private bool[] P004B5_n3AcuDesc ;
		private short[] P004B5_A2AcuId ;
		private string[] P004B5_A1AcuTipo ;
		private string[] P004B6_A3AcuDesc ;
		private bool[] P004B6_n3AcuDesc ;
		private string[] P004B6_A5AcuPeriodo ;
		private bool[] P004B6_n5AcuPeriodo ;
		private string[] P004B6_A1AcuTipo ;
		private short[] P004B6_A2AcuId ;
	}

	/// <summary>
	/// Supplies the five cursor definitions, maps result columns into buffers, and builds the SQL
	/// for cursors 0 to 3 at run time from the values passed through dynParam.
	/// </summary>
	public class pctrldescripcion__default : DataStoreHelperBase, IDataStoreHelper
	{
		public ICursor[] getCursors( )
		{
			cursorDefinitions();
			return new Cursor[] {
			 new ForEachCursor(def[0])
			,new ForEachCursor(def[1])
			,new ForEachCursor(def[2])
			,new ForEachCursor(def[3])
			,new ForEachCursor(def[4])
			};
		}

		/// <summary>
		/// Built once, on the first getCursors call, and then shared by every instance. Cursors 0
		/// to 3 carry the text "scmdbuf" in place of SQL because their statements come from
		/// getDynamicStatement.
		/// </summary>
		private static CursorDef[] def;
		private void cursorDefinitions( )
		{
			if ( def == null )
			{
				Object[] prmP004B2;
				 prmP004B2 = new Object[] {
				new ParDef("@AV10Texto",GXType.NVarChar,200,0) ,
				new ParDef("@AV11ID",GXType.Int16,4,0)
				};
				Object[] prmP004B3;
				 prmP004B3 = new Object[] {
				new ParDef("@AV10Texto",GXType.NVarChar,200,0) ,
				new ParDef("@AV11ID",GXType.Int16,4,0)
				};
				Object[] prmP004B4;
				 prmP004B4 = new Object[] {
				new ParDef("@AV10Texto",GXType.NVarChar,200,0) ,
				new ParDef("@AV11ID",GXType.Int16,4,0) ,
				new ParDef("@AV13ID2",GXType.Int16,4,0)
				};
				Object[] prmP004B5;
				 prmP004B5 = new Object[] {
				new ParDef("@AV10Texto",GXType.NVarChar,200,0) ,
				new ParDef("@AV11ID",GXType.Int16,4,0)
				};
				Object[] prmP004B6;
				 prmP004B6 = new Object[] {
				new ParDef("@AV10Texto",GXType.NVarChar,200,0)
				};
				// P004B6 matches historical accumulators either by exact description when the
				// period is 'L', or by trimmed description plus " (ANTERIOR)" or " (CORRIENTE)"
				// when the period is 'C'. Example: stored " Ventas " with period 'C' matches the
				// text "ventas (corriente)", since both sides are upper-cased.
				def= new CursorDef[] {
					new CursorDef("P004B2", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004B2,1, GxCacheFrequency.OFF,false,true )
					,new CursorDef("P004B3", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004B3,1, GxCacheFrequency.OFF,false,true )
					,new CursorDef("P004B4", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004B4,1, GxCacheFrequency.OFF,false,true )
					,new CursorDef("P004B5", "scmdbuf",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004B5,1, GxCacheFrequency.OFF,false,true )
					,new CursorDef("P004B6", "SELECT TOP 1 [AcuDesc], [AcuPeriodo], [AcuTipo], [AcuId] FROM [AcumHL] WITH (NOLOCK) WHERE ([AcuTipo] = 'H') AND ([AcuPeriodo] = 'L' and UPPER(@AV10Texto) = UPPER([AcuDesc]) or [AcuPeriodo] = 'C' and UPPER(@AV10Texto) = UPPER(RTRIM(LTRIM([AcuDesc]))) + ' (ANTERIOR)' or [AcuPeriodo] = 'C' and UPPER(@AV10Texto) = UPPER(RTRIM(LTRIM([AcuDesc]))) + ' (CORRIENTE)') ORDER BY [AcuTipo] ",false, GxErrorMask.GX_NOMASK | GxErrorMask.GX_MASKLOOPLOCK, false, this,prmP004B6,1, GxCacheFrequency.OFF,false,true )
				};
			}
		}

		public void getResults( int cursor ,
								 IFieldGetter rslt ,
								 Object[] buf )
		{
			// buf holds the arrays in the order given in initialize. String columns are read at
			// fixed widths: 50 for FunADescri, 30 for CamDes and InfCalTitu, 28 for AcuDesc, and 1
			// for AcuPeriodo and AcuTipo.
			switch ( cursor )
			{
					case 0 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((string[]) buf[1])[0] = rslt.getString(2, 50);
						((bool[]) buf[2])[0] = rslt.wasNull(2);
						break;
					case 1 :
						((string[]) buf[0])[0] = rslt.getString(1, 30);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((short[]) buf[2])[0] = rslt.getShort(2);
						break;
					case 2 :
						((short[]) buf[0])[0] = rslt.getShort(1);
						((short[]) buf[1])[0] = rslt.getShort(2);
						((string[]) buf[2])[0] = rslt.getString(3, 30);
						((bool[]) buf[3])[0] = rslt.wasNull(3);
						break;
					case 3 :
						((string[]) buf[0])[0] = rslt.getString(1, 28);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((short[]) buf[2])[0] = rslt.getShort(2);
						((string[]) buf[3])[0] = rslt.getString(3, 1);
						break;
					case 4 :
						((string[]) buf[0])[0] = rslt.getString(1, 28);
						((bool[]) buf[1])[0] = rslt.wasNull(1);
						((string[]) buf[2])[0] = rslt.getString(2, 1);
						((bool[]) buf[3])[0] = rslt.wasNull(2);
						((string[]) buf[4])[0] = rslt.getString(3, 1);
						((short[]) buf[5])[0] = rslt.getShort(4);
						break;
			}
		}

		protected Object[] conditional_P004B2( IGxContext context ,
												short AV12Funcion ,
												short A1136FunAId ,
												short AV11ID ,
												string A1135FunADescri ,
												string AV10Texto )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			short[] GXv_int1 = new short[2];
			Object[] GXv_Object2;
			scmdbuf = "SELECT TOP 1 [FunAId], [FunADescri] FROM [FunAtrib] WITH (NOLOCK)";
			AddWhere(sWhereString, "(UPPER([FunADescri]) = UPPER(@AV10Texto))");
			if ( (AV12Funcion == 1) )
			{
				AddWhere(sWhereString, "([FunAId] <> @AV11ID)");
			}
			else
			{
				// When the exclusion clause is left out, slot 1, the @AV11ID parameter, is set to
				// 1, flagging that the statement text does not reference it.
				GXv_int1[1] = 1;
			}
			scmdbuf = scmdbuf+sWhereString;
			scmdbuf = scmdbuf + " ORDER BY [FunAId]";
			GXv_Object2 = new Object [2] ;
			GXv_Object2[0] = scmdbuf;
			GXv_Object2[1] = GXv_int1;
			return GXv_Object2 ;
		}

		protected Object[] conditional_P004B3( IGxContext context ,
												short AV12Funcion ,
												short A106CamId ,
												short AV11ID ,
												string A107CamDes ,
												string AV10Texto )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			short[] GXv_int3 = new short[2];
			Object[] GXv_Object4;
			scmdbuf = "SELECT TOP 1 [CamDes], [CamId] FROM [Campos] WITH (NOLOCK)";
			// Fields with CamId from 801 to 900 inclusive are never compared. A field 850 with the
			// same description yields no conflict.
			AddWhere(sWhereString, "([CamId] < 801 or [CamId] > 900)");
			AddWhere(sWhereString, "(UPPER([CamDes]) = UPPER(@AV10Texto))");
			if ( (AV12Funcion == 2) )
			{
				AddWhere(sWhereString, "([CamId] <> @AV11ID)");
			}
			else
			{
				GXv_int3[1] = 1;
			}
			scmdbuf = scmdbuf+sWhereString;
			scmdbuf = scmdbuf + " ORDER BY [CamId]";
			GXv_Object4 = new Object [2] ;
			GXv_Object4[0] = scmdbuf;
			GXv_Object4[1] = GXv_int3;
			return GXv_Object4 ;
		}

		protected Object[] conditional_P004B4( IGxContext context ,
												short AV12Funcion ,
												short A106CamId ,
												short AV11ID ,
												short A709InfId ,
												short AV13ID2 ,
												string A727InfCalTitu ,
												string AV10Texto )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			short[] GXv_int5 = new short[3];
			Object[] GXv_Object6;
			scmdbuf = "SELECT TOP 1 [InfId], [CamId], [InfCalTitu] FROM [Informe4] WITH (NOLOCK)";
			AddWhere(sWhereString, "(UPPER([InfCalTitu]) = UPPER(@AV10Texto))");
			// Without Funcion 4, neither @AV11ID nor @AV13ID2 appears in the text, so slots 1 and
			// 2 are both set.
			if ( (AV12Funcion == 4) )
			{
				AddWhere(sWhereString, "([CamId] <> @AV11ID and [InfId] = @AV13ID2)");
			}
			else
			{
				GXv_int5[1] = 1;
				GXv_int5[2] = 1;
			}
			scmdbuf = scmdbuf+sWhereString;
			scmdbuf = scmdbuf + " ORDER BY [InfId], [CamId]";
			GXv_Object6 = new Object [2] ;
			GXv_Object6[0] = scmdbuf;
			GXv_Object6[1] = GXv_int5;
			return GXv_Object6 ;
		}

		protected Object[] conditional_P004B5( IGxContext context ,
												short AV12Funcion ,
												short A2AcuId ,
												short AV11ID ,
												string AV10Texto ,
												string A3AcuDesc ,
												string A1AcuTipo )
		{
			StringBuilder sWhereString = new StringBuilder();
			String scmdbuf;
			short[] GXv_int7 = new short[2];
			Object[] GXv_Object8;
			scmdbuf = "SELECT TOP 1 [AcuDesc], [AcuId], [AcuTipo] FROM [AcumHL] WITH (NOLOCK)";
			AddWhere(sWhereString, "([AcuTipo] = 'H')");
			// Only the stored description is trimmed, not Texto. Stored " Horas " matches "horas",
			// but the text "horas " does not match stored "Horas".
			AddWhere(sWhereString, "(UPPER(@AV10Texto) = UPPER(RTRIM(LTRIM([AcuDesc]))))");
			if ( (AV12Funcion == 3) )
			{
				AddWhere(sWhereString, "([AcuId] <> @AV11ID)");
			}
			else
			{
				GXv_int7[1] = 1;
			}
			scmdbuf = scmdbuf+sWhereString;
			scmdbuf = scmdbuf + " ORDER BY [AcuTipo]";
			GXv_Object8 = new Object [2] ;
			GXv_Object8[0] = scmdbuf;
			GXv_Object8[1] = GXv_int7;
			return GXv_Object8 ;
		}

		public override Object [] getDynamicStatement( int cursor ,
				IGxContext context ,
				Object [] dynConstraints )
		{
			// Only cursors 0 to 3 have dynamic SQL. The casts follow the order of the values in
			// each dynParam call in executePrivate, so reordering either side breaks the other.
			// Cursor 4 falls through to the base implementation.
			switch ( cursor )
			{
					case 0 :
						return conditional_P004B2(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (short)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] );
					case 1 :
						return conditional_P004B3(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (short)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] );
					case 2 :
						return conditional_P004B4(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (short)dynConstraints[2] , (short)dynConstraints[3] , (short)dynConstraints[4] , (string)dynConstraints[5] , (string)dynConstraints[6] );
					case 3 :
						return conditional_P004B5(context, (short)dynConstraints[0] , (short)dynConstraints[1] , (short)dynConstraints[2] , (string)dynConstraints[3] , (string)dynConstraints[4] , (string)dynConstraints[5] );
			}
			return base.getDynamicStatement(cursor, context, dynConstraints);
		}
	}

}
