/*
 * Decides whether a text is a plain decimal number, returning "S" if it is and an empty string if
 * not. The text is trimmed and then scanned one character at a time. It may have an optional
 * leading sign, digits and at most one dot, and it must hold at least one digit. Commas are
 * rejected, so pvalfunavalor turns a decimal comma into a dot before calling it. Called with a
 * shared context, as pvalfunavalor does, it leaves that context's connections open at cleanup.
 */
using System;
using GeneXus.Application;
using GeneXus.Procedure;
using GeneXus.Utils;
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Threading;
namespace GeneXus.Programs
{
	public class pisnumeric : GXProcedure
	{
		public pisnumeric( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public pisnumeric( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_expresion ,
                           out string aP1_resultado )
		{
			this.AV11expresion = aP0_expresion;
			this.AV9resultado = "" ;
			initialize();
			executePrivate();
			aP1_resultado=this.AV9resultado;
		}

		public string executeUdp( string aP0_expresion )
		{
			execute(aP0_expresion, out aP1_resultado);
			return AV9resultado ;
		}

		public void executeSubmit( string aP0_expresion ,
                                 out string aP1_resultado )
		{
			pisnumeric objpisnumeric;
			objpisnumeric = new pisnumeric();
			objpisnumeric.AV11expresion = aP0_expresion;
			objpisnumeric.AV9resultado = "" ;
			objpisnumeric.context.SetSubmitInitialConfig(context);
			objpisnumeric.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpisnumeric);
			aP1_resultado=this.AV9resultado;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pisnumeric)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
         GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		private void executePrivate( )
		{
			// It starts as valid and is cleared after the loop when the text holds no digit, so
			// empty or all-space text does not return "S".
			AV9resultado = "S";
			AV8expresionAux = StringUtil.Trim( AV11expresion);
			AV13cantidadPuntos = 0;
			AV12i = 1;
			// Positions are 1-based. For example, "-12.5" passes, "1.2.3" fails at the second dot,
			// "1,5" fails at the comma, and "+" gets through the loop but fails the digit test
			// below.
			while ( AV12i <= StringUtil.Len( AV8expresionAux) )
			{
				AV10caracter = StringUtil.Substring( AV8expresionAux, AV12i, 1);
				// StringSearch returns 0 when the character is missing from the allowed set. A
				// sign is accepted only in the first position, so "1-2" and "12+" fail.
				if ( (AV12i==1)&&(StringUtil.StringSearch( "0123456789+-.", AV10caracter, 1)==0) || (AV12i>1)&&(StringUtil.StringSearch( "0123456789.", AV10caracter, 1)==0) )
				{
					AV9resultado = "";
					if (true) break;
				}
				if ( StringUtil.StrCmp(AV10caracter, ".") == 0 )
				{
					AV13cantidadPuntos = (int)(AV13cantidadPuntos+1);
					// A second dot makes the text invalid. A lone "." or "-" holds no digit and is
					// rejected after the loop.
					if ( AV13cantidadPuntos > 1 )
					{
						AV9resultado = "";
						if (true) break;
					}
				}
				AV12i = (short)(AV12i+1);
			}
			if ( AV8expresionAux.IndexOfAny( "0123456789".ToCharArray()) < 0 )
			{
				AV9resultado = "";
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
			AV9resultado = "";
			AV8expresionAux = "";
			AV10caracter = "";
			context.Gx_err = 0;
		}

		private short AV12i ;
		private int AV13cantidadPuntos ;
		private string AV11expresion ;
		private string AV9resultado ;
		private string AV8expresionAux ;
		private string AV10caracter ;
		private string aP1_resultado ;
	}

}
