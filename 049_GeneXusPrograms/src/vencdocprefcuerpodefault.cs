/*
 * Returns a default message-body template chosen by a numeric type code. Each template is Spanish
 * text with %Name% placeholder tokens, and its lines are joined with StringUtil.NewLine. No data
 * store handles are fetched and no query runs, so executePrivate only maps the code to a string.
 * Codes 1 through 5 each produce a template, and any other code produces an empty string.
 * executeUdp wraps execute and returns the body directly.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Procedure;
using GeneXus.XML;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public class vencdocprefcuerpodefault : GXProcedure
	{
		/// <summary>
		/// Standalone constructor with its own context, so IsMain is true and cleanup closes that
		/// context's connections.
		/// </summary>
		public vencdocprefcuerpodefault( )
		{
			context = new GxContext( );
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Shares the caller's context, and with IsMain false, cleanup leaves that context's
		/// connections open.
		/// </summary>
		public vencdocprefcuerpodefault( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( short aP0_tipo ,
							 out string aP1_CuerpoMsg )
		{
			this.AV9tipo = (short)(aP0_tipo) ;
			// The output starts empty, so it stays empty when executePrivate matches no code.
			this.AV8CuerpoMsg = "" ;
			initialize();
			executePrivate();
			aP1_CuerpoMsg=this.AV8CuerpoMsg;
		}

		public string executeUdp( short aP0_tipo )
		{
			// The out argument lands in the aP1_CuerpoMsg field, and the return value is read from
			// AV8CuerpoMsg, which execute has just set.
			execute(aP0_tipo, out aP1_CuerpoMsg);
			return AV8CuerpoMsg ;
		}

		public void executeSubmit( short aP0_tipo ,
								   out string aP1_CuerpoMsg )
		{
			vencdocprefcuerpodefault objvencdocprefcuerpodefault;
			objvencdocprefcuerpodefault = new vencdocprefcuerpodefault();
			objvencdocprefcuerpodefault.AV9tipo = (short)(aP0_tipo) ;
			objvencdocprefcuerpodefault.AV8CuerpoMsg = "" ;
			objvencdocprefcuerpodefault.context.SetSubmitInitialConfig(context);
			objvencdocprefcuerpodefault.initialize();
			Submit( executePrivateCatch,objvencdocprefcuerpodefault);
			aP1_CuerpoMsg=this.AV8CuerpoMsg;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((vencdocprefcuerpodefault)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// Codes 1 and 3 bracket a line of per-item placeholders between start and end marker
			// tokens: %Documentos%/%FinDocumentos% for code 1 and %Cumplen%/%FinCumplen% for code
			// 3. Code 2 has a single document line with no markers.
			if ( AV9tipo == 1 )
			{
				AV8CuerpoMsg = "%Destinatario%" + StringUtil.NewLine( ) + "Se informa que los siguientes documentos han vencido o están próximos a vencerse:" + StringUtil.NewLine( ) + StringUtil.NewLine( ) + "%Documentos%" + StringUtil.NewLine( ) + "Titular: %TitularDocumento% Tipo: %TipoDocumento% Nº: %NroDocumento% Categ: %CategDocumento% Vto: %VtoDocumento% Lugar de trabajo: %LugarTrabajo%" + StringUtil.NewLine( ) + "%FinDocumentos%" + StringUtil.NewLine( ) + StringUtil.NewLine( ) + "Atentamente" + StringUtil.NewLine( ) + "%NombreRemitente%" ;
			}
			else if ( AV9tipo == 2 )
			{
				AV8CuerpoMsg = "%Destinatario%" + StringUtil.NewLine( ) + "Informamos a Ud. que el siguiente documento ha vencido o está próximo a vencer:" + StringUtil.NewLine( ) + StringUtil.NewLine( ) + "Tipo: %TipoDocumento% Nº: %NroDocumento% Categ: %CategDocumento% Vto: %VtoDocumento%" + StringUtil.NewLine( ) + StringUtil.NewLine( ) + "Atentamente" + StringUtil.NewLine( ) + "%NombreRemitente%" ;
			}
			else if ( AV9tipo == 3 )
			{
				AV8CuerpoMsg = "%Destinatario%" + StringUtil.NewLine( ) + "Informamos a Ud. que cumplen años los compañeros:" + StringUtil.NewLine( ) + StringUtil.NewLine( ) + "%Cumplen%" + StringUtil.NewLine( ) + "Nombre: %Nombre%  Cumpleaños: %DiaMes%  Lugar de trabajo: %LugarTrabajo%" + StringUtil.NewLine( ) + StringUtil.NewLine( ) + "%FinCumplen%" + StringUtil.NewLine( ) + StringUtil.NewLine( ) + "Atentamente" + StringUtil.NewLine( ) + "%NombreRemitente%" ;
			}
			else if ( AV9tipo == 4 )
			{
				// Codes 4 and 5 differ only in the last word of the notice line. Both use %NOMFUN%
				// and %EMP% where codes 1 to 3 use %Destinatario% and %NombreRemitente%.
				AV8CuerpoMsg = "%NOMFUN%" + StringUtil.NewLine( ) + "Le informamos que tiene una nueva Evaluacion disponible para evaluar" + StringUtil.NewLine( ) + "Atentamente," + StringUtil.NewLine( ) + "%EMP%." ;
			}
			else if ( AV9tipo == 5 )
			{
				AV8CuerpoMsg = "%NOMFUN%" + StringUtil.NewLine( ) + "Le informamos que tiene una nueva Evaluacion disponible para visualizar" + StringUtil.NewLine( ) + "Atentamente," + StringUtil.NewLine( ) + "%EMP%." ;
			}
			// Any code other than 1 to 5 reaches this point with the body still empty.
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
			// initialize clears the body again, so a reused instance never carries a previous
			// template into a call whose code matches nothing.
			AV8CuerpoMsg = "" ;
			context.Gx_err = 0;
		}

		private short AV9tipo ;
		private string AV8CuerpoMsg ;
		private string aP1_CuerpoMsg ;
	}

}
