using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Procedure;
using GeneXus.Utils;
using System;
namespace GeneXus.Programs {
	public class pimppais : GXProcedure
	{
		public pimppais( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public pimppais( IGxContext context )
		{
			this.context = context;
			IsMain = false;
			dsTELLAVIO_MASTER = this.context.GetDataStore("TELLAVIO_MASTER");
			dsMaster = this.context.GetDataStore("Master");
			dsDefault = this.context.GetDataStore("Default");
		}

		public void execute( string aP0_Accion ,
							 string aP1_Archivo ,
							 string aP2_NomArch ,
							 out short aP3_retN )
		{
			this.AV13Accion = aP0_Accion;
			this.AV14Archivo = aP1_Archivo;
			this.AV25NomArch = aP2_NomArch;
			this.AV11retN = 0 ;
			initialize();
			executePrivate();
			aP3_retN=this.AV11retN;
		}

		public short executeUdp( string aP0_Accion ,
								 string aP1_Archivo ,
								 string aP2_NomArch )
		{
			execute(aP0_Accion, aP1_Archivo, aP2_NomArch, out aP3_retN);
			return AV11retN ;
		}

		public void executeSubmit( string aP0_Accion ,
								   string aP1_Archivo ,
								   string aP2_NomArch ,
								   out short aP3_retN )
		{
			pimppais objpimppais;
			objpimppais = new pimppais();
			objpimppais.AV13Accion = aP0_Accion;
			objpimppais.AV14Archivo = aP1_Archivo;
			objpimppais.AV25NomArch = aP2_NomArch;
			objpimppais.AV11retN = 0 ;
			objpimppais.context.SetSubmitInitialConfig(context);
			objpimppais.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpimppais);
			aP3_retN=this.AV11retN;
		}

		private void executePrivateCatch(object stateInfo)
		{
			try
			{
				((pimppais)stateInfo).executePrivate();
			}
			catch (Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			new get_sdtglobal(context ).execute( out  AV12SdtGlobal) ;
			AV20empresa = AV12SdtGlobal.gxTpr_Empresa;
			AV11retN = 0;
			AV23mal = "N";
			AV15Avisos = true;
			AV19correlativo = 0;
			AV28SDTAvisosErrores.gxTpr_Observaciones.Clear();
			AV29WebSession.Set("SDTAvisosErrores", AV28SDTAvisosErrores.ToXml(false, true, "", ""));
			/*#####################################################
			#	ABRE EL ARCHIVO DEL EXCEL
			######################################################*/
			AV9ExcelDocument.Open(AV14Archivo);
			if ( AV9ExcelDocument.ErrCode != 0 )
			{
				AV24mensaje = AV9ExcelDocument.ErrDescription;
				S134( ) ;
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				AV11retN = 1;
				AV29WebSession.Set("SDTAvisosErrores", AV28SDTAvisosErrores.ToXml(false, true, "", ""));
				cleanup();
				if (true) return;
			}
			/*#####################################################
			#	RECORRE COLUMNAS PARA DETERMINAR LAS QUE CORRESPONDEN
			######################################################*/
			AV21EnBlanco = 0;
			AV16col = 0;
			AV27row = 1;
			while ( AV21EnBlanco < 5 )
			{
				AV16col = (short)(AV16col+1);
				if ( StringUtil.StrCmp(AV9ExcelDocument.get_Cells(1, (int)AV16col, 1, 1).Text, "") == 0 )
				{
					AV21EnBlanco = (short)(AV21EnBlanco+1);
					continue;
				}
				AV21EnBlanco = 0;
				/*#####################################################
				#	CODIGO DEL PAIS
				######################################################*/
				if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV9ExcelDocument.get_Cells(1, (int)AV16col, 1, 1).Text)), "CÓDIGO") == 0 )
				{
					if ( 0 == AV17colPaiId )
					{
						AV17colPaiId = AV16col;
					}
					else
					{
						AV24mensaje = "Hay más de una columna '"+AV9ExcelDocument.get_Cells(1, (int)AV16col, 1, 1).Text+"'";
						S134( ) ;
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
				}
				else if ( StringUtil.StrCmp(StringUtil.Trim( StringUtil.Upper( AV9ExcelDocument.get_Cells(1, (int)AV16col, 1, 1).Text)), "NOMBRE") == 0 )
				{
					if ( 0 == AV8colPaiNom )
					{
						AV8colPaiNom = AV16col;
					}
					else
					{
						AV24mensaje = "Hay más de una columna '"+AV9ExcelDocument.get_Cells(1, (int)AV16col, 1, 1).Text+"'";
						S134( ) ;
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
				}
				else
				{
					AV24mensaje = "Aviso: La columna '"+StringUtil.Trim( AV9ExcelDocument.get_Cells(1, (int)AV16col, 1, 1).Text)+"' no es una columna que se pueda importar, será ignorada.";
					S141( ) ;
					if ( returnInSub )
					{
						cleanup();
						return;
					}
				}
			}
			if ( StringUtil.StrCmp(AV23mal, "S") == 0 )
			{
				AV11retN = 1;
			}
			if ( 0 == AV17colPaiId )
			{
				AV24mensaje = "Falta la columna 'Código'";
				S134( ) ;
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				AV11retN = 1;
			}
			if ( 0 == AV8colPaiNom )
			{
				AV24mensaje = "Falta la columna 'Nombre'";
				S134( ) ;
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				AV11retN = 1;
			}
			/*#####################################################
			#	RECORRE REGISTROS PARA DETERMINAR SI SON VALIDOS
			######################################################*/
			if ( StringUtil.StrCmp(AV23mal, "N") == 0 )
			{
				AV21EnBlanco = 0;
				while ( AV21EnBlanco < 5 )
				{
					AV27row = (int)(AV27row+1);
					GXt_char1 = AV10PaiId;
					new edportype(context ).execute(  AV9ExcelDocument.get_Cells(AV27row, (int)AV17colPaiId, 1, 1).Text,  AV9ExcelDocument.get_Cells(AV27row, (int)AV17colPaiId, 1, 1).Type, out  GXt_char1) ;
					AV10PaiId = GXt_char1;
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10PaiId)) )
					{
						S151( ) ;
						if ( returnInSub )
						{
							cleanup();
							return;
						}
						if ( AV22hayInfoEnOtrasCols )
						{
							AV24mensaje = "Falta indicar 'Código'";
							S134( ) ;
							if ( returnInSub )
							{
								cleanup();
								return;
							}
						}
						AV21EnBlanco = (short)(AV21EnBlanco+1);
						continue;
					}
					AV21EnBlanco = 0;
					if ( StringUtil.StrCmp(AV13Accion, "A") == 0 )
					{
						/* Using cursor P00662 */
						pr_default.execute(0, new Object[] {AV10PaiId});
						while ( (pr_default.getStatus(0) != 101) )
						{
							A1113PaiId = P00662_A1113PaiId[0];
							AV24mensaje = "Ya existe un país con el código '"+AV10PaiId+"'";
							S134( ) ;
							if ( returnInSub )
							{
								pr_default.close(0);
								cleanup();
								return;
							}
							if (true) break;
							pr_default.readNext(0);
						}
						pr_default.close(0);
					}
					/*#####################################################
					#	NOMBRE
					######################################################*/
					if ( StringUtil.StrCmp(StringUtil.Trim( AV9ExcelDocument.get_Cells(AV27row, (int)AV8colPaiNom, 1, 1).Text), "") == 0 )
					{
						AV24mensaje = "Falta indicar 'Nombre'";
						S134( ) ;
						if ( returnInSub )
						{
							cleanup();
							return;
						}
					}
				}
			}
			/*#####################################################
			#	RECORRE REGISTROS PARA DETERMINAR SI PUEDE ELIMINAR
			######################################################*/
			if ( StringUtil.StrCmp(AV23mal, "N") == 0 && StringUtil.StrCmp(AV13Accion, "S") == 0 )
			{
				/* Execute user subroutine: S111 */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					return;
				}
				if ( StringUtil.StrCmp(AV23mal, "S") == 0 )
				{
					context.RollbackDataStores("pimppais",pr_default);
				}
			}
			if ( StringUtil.StrCmp(AV23mal, "S") == 0 )
			{
				AV11retN = 1;
			}
			/*#####################################################
			#	RECORRE REGISTROS PARA AGREGAR O ACTUALIZAR
			######################################################*/
			if ( StringUtil.StrCmp(AV23mal, "N") == 0 )
			{
				AV15Avisos = false;
				AV21EnBlanco = 0;
				AV27row = 1;
				while ( AV21EnBlanco < 5 )
				{
					AV27row = (int)(AV27row+1);
					GXt_char1 = AV10PaiId;
					new edportype(context ).execute(  AV9ExcelDocument.get_Cells(AV27row, (int)AV17colPaiId, 1, 1).Text,  AV9ExcelDocument.get_Cells(AV27row, (int)AV17colPaiId, 1, 1).Type, out  GXt_char1) ;
					AV10PaiId = GXt_char1;
					if ( String.IsNullOrEmpty(StringUtil.RTrim( AV10PaiId)) )
					{
						AV21EnBlanco = (short)(AV21EnBlanco+1);
						continue;
					}
					AV21EnBlanco = 0;
					AV28SDTAvisosErrores.gxTpr_Cantregistros = (short)(AV28SDTAvisosErrores.gxTpr_Cantregistros+1);
					A1113PaiId = AV10PaiId;
					GXt_char1 = A1114PaiNom;
					new edportype(context ).execute(  AV9ExcelDocument.get_Cells(AV27row, (int)AV8colPaiNom, 1, 1).Text,  AV9ExcelDocument.get_Cells(AV27row, (int)AV8colPaiNom, 1, 1).Type, out  GXt_char1) ;
					A1114PaiNom = GXt_char1;
					/* Using cursor P00663 */
					pr_default.execute(1, new Object[] {A1113PaiId, A1114PaiNom});
					pr_default.close(1);
					dsDefault.SmartCacheProvider.SetUpdated("Pais") ;
					if ( (pr_default.getStatus(1) == 1) )
					{
						context.Gx_err = 1;
						Gx_emsg = context.GetMessage( "GXM_noupdate", "");
						AV24mensaje = "Ya existe un país con el código '"+AV10PaiId+"'";
						S134( ) ;
						if ( returnInSub )
						{
							cleanup();
							return;
						}
						AV11retN = 1;
					}
					else
					{
						context.Gx_err = 0;
						Gx_emsg = "";
					}
				}
			}
			/*#####################################################
			#	CERRAR EXCELDOCUMENT
			######################################################*/
			AV9ExcelDocument.Unbind();
			AV9ExcelDocument.Close();
			AV29WebSession.Set("SDTAvisosErrores", AV28SDTAvisosErrores.ToXml(false, true, "", ""));
			cleanup();
		}

		protected void S111( )
		{
			/* 'ELIMINAR AQUI LO QUE NO VENGA EN EL EXCEL' Routine */
			returnInSub = false;
			/* Using cursor P00664 */
			pr_default.execute(2);
			while ( (pr_default.getStatus(2) != 101) )
			{
				A1113PaiId = P00664_A1113PaiId[0];
				A1114PaiNom = P00664_A1114PaiNom[0];
				AV10PaiId = A1113PaiId;
				S124 ();
				if ( returnInSub )
				{
					pr_default.close(2);
					returnInSub = true;
					return;
				}
				if ( AV30EnUso )
				{
					AV27row = 0;
					AV24mensaje = "El país '"+A1114PaiNom+"' está en uso, no se puede sustituir";
					S134( ) ;
					if ( returnInSub )
					{
						pr_default.close(2);
						returnInSub = true;
						return;
					}
					if (true) break;
				}
				else
				{
					/* Using cursor P00665 */
					pr_default.execute(3, new Object[] {A1113PaiId});
					pr_default.close(3);
					dsDefault.SmartCacheProvider.SetUpdated("Pais") ;
				}
				pr_default.readNext(2);
			}
			pr_default.close(2);
		}

		protected void S124( )
		{
			/* 'ESTA EN USO' Routine */
			returnInSub = false;
			AV30EnUso = false;
			/* Using cursor P00666 */
			pr_default.execute(4, new Object[] {AV10PaiId});
			while ( (pr_default.getStatus(4) != 101) )
			{
				A1113PaiId = P00666_A1113PaiId[0];
				A1115DptId = P00666_A1115DptId[0];
				AV30EnUso = true;
				if (true) break;
				pr_default.readNext(4);
			}
			pr_default.close(4);
			if ( ! AV30EnUso )
			{
				/* Using cursor P00667 */
				pr_default.execute(5, new Object[] {AV10PaiId});
				while ( (pr_default.getStatus(5) != 101) )
				{
					A1113PaiId = P00667_A1113PaiId[0];
					A1117LclId = P00667_A1117LclId[0];
					AV30EnUso = true;
					if (true) break;
					pr_default.readNext(5);
				}
				pr_default.close(5);
			}
		}

		protected void S134( )
		{
			/* 'GUARDA ERROR' Routine */
			returnInSub = false;
			AV28SDTAvisosErrores.FromXml(AV29WebSession.Get("SDTAvisosErrores"), null, "", "");
			AV26ObservacionesItem = new SdtSDTAvisosErrores_ObservacionesItem(context);
			AV26ObservacionesItem.gxTpr_Linea = AV27row;
			AV26ObservacionesItem.gxTpr_Observacion = AV24mensaje;
			AV26ObservacionesItem.gxTpr_Tipo = 1;
			AV19correlativo = (int)(AV19correlativo+1);
			AV26ObservacionesItem.gxTpr_Correlativo = AV19correlativo;
			AV28SDTAvisosErrores.gxTpr_Observaciones.Add(AV26ObservacionesItem, 0);
			AV28SDTAvisosErrores.gxTpr_Canterrores = (short)(AV28SDTAvisosErrores.gxTpr_Canterrores+1);
			AV23mal = "S";
			AV29WebSession.Set("SDTAvisosErrores", AV28SDTAvisosErrores.ToXml(false, true, "", ""));
		}

		protected void S141( )
		{
			/* 'GUARDA AVISO' Routine */
			returnInSub = false;
			if ( AV15Avisos )
			{
				AV28SDTAvisosErrores.FromXml(AV29WebSession.Get("SDTAvisosErrores"), null, "", "");
				AV26ObservacionesItem = new SdtSDTAvisosErrores_ObservacionesItem(context);
				AV26ObservacionesItem.gxTpr_Linea = AV27row;
				AV26ObservacionesItem.gxTpr_Observacion = AV24mensaje;
				AV26ObservacionesItem.gxTpr_Tipo = 2;
				AV19correlativo = (int)(AV19correlativo+1);
				AV26ObservacionesItem.gxTpr_Correlativo = AV19correlativo;
				AV28SDTAvisosErrores.gxTpr_Observaciones.Add(AV26ObservacionesItem, 0);
				AV28SDTAvisosErrores.gxTpr_Cantavisos = (short)(AV28SDTAvisosErrores.gxTpr_Cantavisos+1);
				AV29WebSession.Set("SDTAvisosErrores", AV28SDTAvisosErrores.ToXml(false, true, "", ""));
			}
		}

		protected void S151( )
		{
			/* 'OTRAS COLUMNAS CON INFO' Routine */
			returnInSub = false;
			AV22hayInfoEnOtrasCols = false;
			if ( ! String.IsNullOrEmpty(StringUtil.RTrim( AV9ExcelDocument.get_Cells(AV27row, (int)AV8colPaiNom, 1, 1).Text)) )
			{
				AV22hayInfoEnOtrasCols = true;
			}
		}

		public override void cleanup( )
		{
			this.context.CommitDataStores("pimppais",pr_default);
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
			AV12SdtGlobal = new SdtsdtGlobal(context);
			AV20empresa = "";
			AV23mal = "";
			AV28SDTAvisosErrores = new SdtSDTAvisosErrores(context);
			AV9ExcelDocument = new GeneXus.Office.ExcelDocumentI();
			AV24mensaje = "";
			AV29WebSession = context.GetSession();
			AV10PaiId = "";
			scmdbuf = "";
			P00662_A1113PaiId = new string[] {""} ;
			A1113PaiId = "";
			A1114PaiNom = "";
			GXt_char1 = "";
			Gx_emsg = "";
			P00664_A1113PaiId = new string[] {""} ;
			P00664_A1114PaiNom = new string[] {""} ;
			P00666_A1113PaiId = new string[] {""} ;
			P00666_A1115DptId = new short[1] ;
			P00667_A1113PaiId = new string[] {""} ;
			P00667_A1117LclId = new int[1] ;
			AV26ObservacionesItem = new SdtSDTAvisosErrores_ObservacionesItem(context);
			pr_tellavio_master = new DataStoreProvider(context, new GeneXus.Programs.pimppais__tellavio_master(),
				new Object[][] {
				}
			);
			pr_master = new DataStoreProvider(context, new GeneXus.Programs.pimppais__master(),
				new Object[][] {
				}
			);
			pr_default = new DataStoreProvider(context, new GeneXus.Programs.pimppais__default(),
				new Object[][] {
					new Object[] {
					P00662_A1113PaiId
					}
					, new Object[] {
					}
					, new Object[] {
					P00664_A1113PaiId, P00664_A1114PaiNom
					}
					, new Object[] {
					}
					, new Object[] {
					P00666_A1113PaiId, P00666_A1115DptId
					}
					, new Object[] {
					P00667_A1113PaiId, P00667_A1117LclId
					}
				}
			);
			context.Gx_err = 0;
		}

		private short AV11retN ;
		private short AV21EnBlanco ;
		private short AV16col ;
		private short AV17colPaiId ;
		private short AV8colPaiNom ;
		private short A1115DptId ;
		private int AV19correlativo ;
		private int AV27row ;
		private int GX_INS98 ;
		private int A1117LclId ;
		private string AV13Accion ;
		private string AV14Archivo ;
		private string AV25NomArch ;
		private string AV20empresa ;
		private string AV23mal ;
		private string AV24mensaje ;
		private string AV10PaiId ;
		private string scmdbuf ;
		private string A1113PaiId ;
		private string A1114PaiNom ;
		private string GXt_char1 ;
		private string Gx_emsg ;
		private bool AV15Avisos ;
		private bool returnInSub ;
		private bool AV22hayInfoEnOtrasCols ;
		private bool AV30EnUso ;
		private IGxSession AV29WebSession ;
		private IGxDataStore dsTELLAVIO_MASTER ;
		private IGxDataStore dsMaster ;
		private IGxDataStore dsDefault ;
		private IDataStoreProvider pr_default ;
		private string[] P00662_A1113PaiId ;
		private string[] P00664_A1113PaiId ;
		private string[] P00664_A1114PaiNom ;
		private string[] P00666_A1113PaiId ;
		private short[] P00666_A1115DptId ;
		private string[] P00667_A1113PaiId ;
		private int[] P00667_A1117LclId ;
		private short aP3_retN ;
		private IDataStoreProvider pr_tellavio_master ;
		private IDataStoreProvider pr_master ;
		private GeneXus.Office.ExcelDocumentI AV9ExcelDocument ;
		private SdtsdtGlobal AV12SdtGlobal ;
		private SdtSDTAvisosErrores AV28SDTAvisosErrores ;
		private SdtSDTAvisosErrores_ObservacionesItem AV26ObservacionesItem ;
	}

	public class pimppais__tellavio_master : DataStoreHelperBase, IDataStoreHelper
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

	public class pimppais__master : DataStoreHelperBase, IDataStoreHelper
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

}
