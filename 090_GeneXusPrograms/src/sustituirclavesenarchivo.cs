/*
 * Helper procedures first supply the template's extension and folder, the cleaned file name and
 * the employee's name, which are joined into the output path. Only then is the template opened,
 * edited through GxWordDocument and saved under that path. The key array is read row by row until
 * an empty key or 1000 rows. The built path comes back through DocumentoFinal, the ref file name
 * as the helpers left it, and Cancela as "N", set at the start of executePrivate.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using System.Threading;

namespace GeneXus.Programs
{
	/// <summary>
	/// Builds the output file path for one employee from a template document, a name and keyword
	/// pairs, and writes there the template with each key replaced by its value.
	/// </summary>
	public class sustituirclavesenarchivo : GXProcedure
	{
		public sustituirclavesenarchivo( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public sustituirclavesenarchivo( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}


		public void execute( string aP0_DocumentoModelo ,
							 ref string aP1_NomArchivo ,
							 string[][] aP2_VecPalabrasClave ,
							 int aP3_FunId ,
							 out string aP4_DocumentoFinal ,
							 out string aP5_Cancela )
		{
			this.AV9DocumentoModelo = aP0_DocumentoModelo;
			this.AV10NomArchivo = aP1_NomArchivo;
			this.AV22VecPalabrasClave = aP2_VecPalabrasClave;
			this.AV14FunId = aP3_FunId;
			this.AV8DocumentoFinal = "" ;
			this.AV15Cancela = "" ;
			initialize();
			executePrivate();
			aP1_NomArchivo=this.AV10NomArchivo;
			aP4_DocumentoFinal=this.AV8DocumentoFinal;
			aP5_Cancela=this.AV15Cancela;
		}

		/// <summary>
		/// Gives Cancela as the function result, while the path still comes back through
		/// DocumentoFinal.
		/// </summary>
		public string executeUdp( string aP0_DocumentoModelo ,
								  ref string aP1_NomArchivo ,
								  string[][] aP2_VecPalabrasClave ,
								  int aP3_FunId ,
								  out string aP4_DocumentoFinal )
		{
			execute(aP0_DocumentoModelo, ref aP1_NomArchivo, aP2_VecPalabrasClave, aP3_FunId, out aP4_DocumentoFinal, out aP5_Cancela);
			return AV15Cancela ;
		}

		public void executeSubmit( string aP0_DocumentoModelo ,
								   ref string aP1_NomArchivo ,
								   string[][] aP2_VecPalabrasClave ,
								   int aP3_FunId ,
								   out string aP4_DocumentoFinal ,
								   out string aP5_Cancela )
		{
			sustituirclavesenarchivo objsustituirclavesenarchivo;
			objsustituirclavesenarchivo = new sustituirclavesenarchivo();
			objsustituirclavesenarchivo.AV9DocumentoModelo = aP0_DocumentoModelo;
			objsustituirclavesenarchivo.AV10NomArchivo = aP1_NomArchivo;
			objsustituirclavesenarchivo.AV22VecPalabrasClave = aP2_VecPalabrasClave;
			objsustituirclavesenarchivo.AV14FunId = aP3_FunId;
			objsustituirclavesenarchivo.AV8DocumentoFinal = "" ;
			objsustituirclavesenarchivo.AV15Cancela = "" ;
			objsustituirclavesenarchivo.context.SetSubmitInitialConfig(context);
			objsustituirclavesenarchivo.initialize();
			ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback( executePrivateCatch )), objsustituirclavesenarchivo);
			aP1_NomArchivo=this.AV10NomArchivo;
			aP4_DocumentoFinal=this.AV8DocumentoFinal;
			aP5_Cancela=this.AV15Cancela;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((sustituirclavesenarchivo)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV15Cancela = "N";
			new pextension(context ).execute( AV9DocumentoModelo, out  AV12Ext) ;
			new pcarpeta(context ).execute( ref  AV9DocumentoModelo, ref  AV11Carpeta) ;
			// The same variable is passed as both ref arguments, so input and result share one
			// storage slot. The next call does the same.
			new parchivo(context ).execute( ref  AV10NomArchivo, ref  AV10NomArchivo) ;
			new pborraextension(context ).execute( ref  AV10NomArchivo, ref  AV10NomArchivo) ;
			new pgetfunapenom(context ).execute( AV14FunId, out  AV13FunApeNom) ;
			// Commas are removed, so "Perez, Juan" becomes "Perez Juan" in the file name.
			AV13FunApeNom = StringUtil.StringReplace( AV13FunApeNom, ",", "");
			// For example, Carpeta "C:\Docs", NomArchivo "Contrato", FunApeNom "Perez Juan" and
			// Ext "docx" give "C:\Docs\Contrato_Perez Juan.docx". Only the name and the extension
			// are trimmed.
			AV8DocumentoFinal = AV11Carpeta + "\\" + AV10NomArchivo + "_" + StringUtil.Trim( AV13FunApeNom) + "." + StringUtil.Trim( AV12Ext);
			if ( StringUtil.StrCmp(AV15Cancela, "N") == 0 )
			{
				// The template is opened, each key replaced by its value, and the result saved as
				// the final document (the word processor's part: stubs' GxWordDocument).
				AV24Documento.Open( AV9DocumentoModelo);
				AV23indiceVector = 1;
				// The array must hold a row with an empty key or at least 1000 rows, since
				// indexing past its end throws. Each row needs a key at [0] and a value at [1].
				while ( AV23indiceVector <= 1000 )
				{
					// RTrim makes a key of only spaces count as empty, which ends the loop.
					if ( ! ( StringUtil.StrCmp(StringUtil.RTrim( AV22VecPalabrasClave[AV23indiceVector-1][1-1]), "") == 0 ) )
					{
						// Each pair is read into the key and value variables, and the key is
						// replaced by the value in the document.
						AV20PalabraClave = AV22VecPalabrasClave[AV23indiceVector-1][1-1];
						AV21ValorPalabraClave = AV22VecPalabrasClave[AV23indiceVector-1][2-1];
						AV24Documento.Replace( AV20PalabraClave, AV21ValorPalabraClave);
					}
					else
					{
						break;
					}
					// A short counter is enough, since it stops at 1001.
					AV23indiceVector = (short)(AV23indiceVector+1);
				}
				// SaveAs writes the edited document to the built path, and Close then releases it.
				AV24Documento.SaveAs( AV8DocumentoFinal);
				AV24Documento.Close();
				cleanup();
			}
			else
			{
				cleanup();
			}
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

		protected void CloseOpenCursors()
		{
		}

		public override void initialize( )
		{
			AV8DocumentoFinal = "";
			AV15Cancela = "";
			AV12Ext = "";
			AV11Carpeta = "";
			AV13FunApeNom = "";
			AV20PalabraClave = "";
			AV21ValorPalabraClave = "";
			// A new document object for each run, opened in executePrivate only after the output
			// path is built.
			AV24Documento = new GeneXus.Office.GxWordDocument();
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}

		private short AV23indiceVector ;
		private int AV14FunId ;
		private string AV9DocumentoModelo ;
		private string AV10NomArchivo ;
		private string[][] AV22VecPalabrasClave ;
		private string AV8DocumentoFinal ;
		private string AV15Cancela ;
		private string AV12Ext ;
		private string AV11Carpeta ;
		private string AV13FunApeNom ;
		private string AV20PalabraClave ;
		private string AV21ValorPalabraClave ;
		private GeneXus.Office.GxWordDocument AV24Documento ;
		private string aP1_NomArchivo ;
		private string aP4_DocumentoFinal ;
		private string aP5_Cancela ;
	}

}
