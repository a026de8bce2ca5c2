/*
 * Builds or reads back an encoded key that packs a type code, an application id and a number. In
 * mode "A" the plain key is assembled from tipo, AplId and Numero and encrypted with pencryp64. In
 * mode "D" UClave is decrypted with pdecryp64 and split back into those three ref parameters. Any
 * other mode, or an unknown tipo in mode "A", leaves every parameter as passed in.
 */
namespace GeneXus.Programs
{
	using System;
	using System.Threading;
	using GeneXus.Utils;
	using GeneXus.Resources;
	using GeneXus.Application;
	using GeneXus.Metadata;
	using GeneXus.Procedure;
	using GeneXus.XML;
	using GeneXus.Search;
	using System.Web;
	using System.Web.UI;
	using System.Web.UI.WebControls;
	using System.Web.UI.HtmlControls;
	using System.Xml.Serialization;
	using System.Security;
	using GeneXus.Services;
	using System.Web.SessionState;
	public class pmanuclave : GXProcedure
	{
		public pmanuclave( )
		{
			context = new GxContext() ;
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Called with a context from another program, so IsMain stays false and cleanup leaves the
		/// caller's connections open.
		/// </summary>
		public pmanuclave( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_modo ,
							 ref string aP1_tipo ,
							 ref string aP2_AplId ,
							 ref short aP3_Numero ,
							 ref string aP4_UClave )
		{
			this.AV14modo = aP0_modo;
			this.AV9tipo = aP1_tipo;
			this.AV10AplId = aP2_AplId;
			this.AV8Numero = aP3_Numero;
			this.AV11UClave = aP4_UClave;
			initialize();
			executePrivate();
			aP1_tipo=this.AV9tipo;
			aP2_AplId=this.AV10AplId;
			aP3_Numero=this.AV8Numero;
			aP4_UClave=this.AV11UClave;
		}

		public string executeUdp( string aP0_modo ,
								  ref string aP1_tipo ,
								  ref string aP2_AplId ,
								  ref short aP3_Numero )
		{
			execute(aP0_modo, ref aP1_tipo, ref aP2_AplId, ref aP3_Numero, ref aP4_UClave);
			return AV11UClave ;
		}

		public void executeSubmit( string aP0_modo ,
								   ref string aP1_tipo ,
								   ref string aP2_AplId ,
								   ref short aP3_Numero ,
								   ref string aP4_UClave )
		{
			pmanuclave objpmanuclave;
			objpmanuclave = new pmanuclave();
			objpmanuclave.AV14modo = aP0_modo;
			objpmanuclave.AV9tipo = aP1_tipo;
			objpmanuclave.AV10AplId = aP2_AplId;
			objpmanuclave.AV8Numero = aP3_Numero;
			objpmanuclave.AV11UClave = aP4_UClave;
			objpmanuclave.context.SetSubmitInitialConfig(context);
			objpmanuclave.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem(GXProcedure.PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpmanuclave);
			aP1_tipo=this.AV9tipo;
			aP2_AplId=this.AV10AplId;
			aP3_Numero=this.AV8Numero;
			aP4_UClave=this.AV11UClave;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pmanuclave)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		void executePrivate( )
		{
			if ( StringUtil.StrCmp(AV14modo, "A") == 0 )
			{
				// Type "NU" encodes just the two letters, with no application id or number.
				if ( StringUtil.StrCmp(AV9tipo, "NU") == 0 )
				{
					AV11UClave = "NU";
					GXt_char1 = AV11UClave;
					new GeneXus.Programs.pencryp64(context).execute( AV11UClave, out  GXt_char1) ;
					AV11UClave = GXt_char1;
				}
				else
				{
					if ( StringUtil.StrCmp(AV9tipo, "AP") == 0 )
					{
						// A shorter AplId is padded with spaces to 10 characters, which keeps the
						// fixed layout the decoder relies on.
						AV11UClave = "AP" + StringUtil.PadR( AV10AplId, 10, " ");
						GXt_char1 = AV11UClave;
						new GeneXus.Programs.pencryp64(context).execute( AV11UClave, out  GXt_char1) ;
						AV11UClave = GXt_char1;
					}
					else
					{
						if ( StringUtil.StrCmp(AV9tipo, "UA") == 0 )
						{
							// For tipo "UA", AplId "NOM" and Numero 7, the plain key is "UA", then
							// "NOM" followed by seven spaces, then "   7": 16 characters in all
							// before encryption.
							AV11UClave = "UA" + StringUtil.PadR( AV10AplId, 10, " ") + StringUtil.PadL( StringUtil.Str( (decimal)(AV8Numero), 4, 0), 4, " ");
							GXt_char1 = AV11UClave;
							new GeneXus.Programs.pencryp64(context).execute( AV11UClave, out  GXt_char1) ;
							AV11UClave = GXt_char1;
						}
					}
				}
			}
			else
			{
				if ( StringUtil.StrCmp(AV14modo, "D") == 0 )
				{
					GXt_char1 = AV12UClaveAux;
					new GeneXus.Programs.pdecryp64(context).execute( AV11UClave, out  GXt_char1) ;
					AV12UClaveAux = GXt_char1;
					// The decoded text is cut at fixed places: characters 1-2 are the type, 3-12
					// the AplId with its padding spaces kept, and 13-16 the number. For the
					// 16-character example above, AplId comes back as "NOM" followed by seven
					// spaces, and Numero as 7.
					AV9tipo = StringUtil.Substring( AV12UClaveAux, 1, 2);
					AV10AplId = StringUtil.Substring( AV12UClaveAux, 3, 10);
					// Val reads the padded digits with '.' as the decimal separator, and the
					// result is cast to short.
					AV8Numero = (short)(NumberUtil.Val( StringUtil.Substring( AV12UClaveAux, 13, 4), "."));
				}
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
			AV12UClaveAux = "";
			GXt_char1 = "";
			context.Gx_err = 0;
		}

		private short AV8Numero ;
		private string AV14modo ;
		private string AV9tipo ;
		private string AV10AplId ;
		private string AV11UClave ;
		private string AV12UClaveAux ;
		private string GXt_char1 ;
		private string aP1_tipo ;
		private string aP2_AplId ;
		private short aP3_Numero ;
		private string aP4_UClave ;
	}

}
