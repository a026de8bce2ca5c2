/*
 * Decides whether a text is a plain decimal number and returns "S" if so or an empty string if
 * not. The text is trimmed, then scanned one character at a time: a leading "+" or "-" is allowed
 * only first, after that only digits and a single "." pass, and at least one digit must appear
 * somewhere. Callers use execute or executeUdp on the current thread, or executeSubmit to run a
 * separate instance on a thread pool thread; each path calls initialize before executePrivate,
 * which ends with cleanup.
 */
namespace GeneXus.Programs {
	using System;
	using System.Xml.Serialization;
	using GeneXus.Application;
	using GeneXus.Procedure;
	using GeneXus.Utils;
	using GeneXus.Resources;
	using GeneXus.Objects;
	using GeneXus.Metadata;
	using GeneXus.Data.ADO;
	[XmlSerializerFormat]
	public class pisnumeric : GXProcedure
	{
		public pisnumeric( )
		{
			// The parameterless constructor builds its own context and loads the data stores, so
			// IsMain is set and cleanup later closes that context's connections.
			context = new GeneXus.Application.GxContext();
			GeneXus.Data.NTier.DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// A caller's shared context is reused here, and IsMain stays false so cleanup leaves the
		/// caller's connections open.
		/// </summary>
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
			// The output goes into the aP1_resultado field; the value returned is the same
			// AV9resultado that execute just produced.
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
			// The fresh instance owns a new context, which copies the caller's submit settings
			// before the work is queued.
			objpisnumeric.context.SetSubmitInitialConfig(context);
			objpisnumeric.initialize();
			System.Threading.ThreadPool.QueueUserWorkItem( PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)),objpisnumeric);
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
				// The exception is logged and then rethrown.
				throw;
			}
		}

		private void executePrivate( )
		{
			// Result starts as "S" and is cleared to an empty string on the first rejected
			// character, or after the loop when the text holds no digit (empty or all-blank).
			AV9resultado = "S";
			// Only outer blanks are trimmed, so "1 2" still fails because a blank is not allowed
			// after the first position.
			AV8expresionAux = StringUtil.Trim( AV11expresion);
			AV13cantidadPuntos = 0;
			AV12i = 1;
			while ( ! ( AV12i > StringUtil.Len( AV8expresionAux) ) )
			{
				AV10caracter = StringUtil.Substring( AV8expresionAux, AV12i, 1);
				// A sign is allowed only in the first position, so "-1.5" gives "S" while "1-5"
				// gives an empty result. A lone "+", "-" or "." holds no digit and is rejected.
				if ( ((AV12i==1)&&(StringUtil.StringSearch( "0123456789+-.", AV10caracter, 1)==0))||((AV12i>1)&&(StringUtil.StringSearch( "0123456789.", AV10caracter, 1)==0)) )
				{
					AV9resultado = "";
					if (true) break;
				}
				if ( StringUtil.StrCmp(AV10caracter, ".") == 0 )
				{
					AV13cantidadPuntos = (int)(AV13cantidadPuntos+1);
					// With "1.2.3" the count reaches 2 at the second dot, the result is cleared
					// and the scan stops.
					if ( AV13cantidadPuntos > 1 )
					{
						AV9resultado = "";
						if (true) break;
					}
				}
				AV12i = (short)(AV12i+1);
			}
			// This catches texts that pass the scan yet hold no digit, such as "" or "-.".
			if ( AV8expresionAux.IndexOfAny( "0123456789".ToCharArray()) < 0 )
			{
				AV9resultado = "";
			}
			cleanup();
		}

		protected void CloseOpenCursors()
		{
		}

		public override void cleanup( )
		{
			CloseOpenCursors();
			if ( IsMain )
			{
				context.CloseConnections() ;
			}
			ExitApp();
		}

		public override void initialize( )
		{
			AV9resultado = "" ;
			AV8expresionAux = "" ;
			AV10caracter = "" ;
			/* GeneXus formulas. */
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
