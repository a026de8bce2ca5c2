/*
 * Turns a string into a compact code and back by walking the first 250 characters of a fixed
 * table. execute stores the inputs and runs executePrivate, which builds the table and then calls
 * the encode routine S111 for "E" or the decode routine S121 for "D". Encoding writes, for each
 * input character, how many table steps it moved forward from the previous match. Decoding adds
 * those steps back up to find each table position again. The input, the table and the running
 * position are instance fields shared by the routines, so initialize must run before
 * executePrivate.
 */
using System;
using System.Data;
using System.Text;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Metadata;
using GeneXus.Procedure;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	public class pencriptar : GXProcedure
	{
		/// <summary>
		/// Number of characters to process; both routines read input positions 1 through this
		/// value, whatever the input's actual length.
		/// </summary>
		private short AV16largo ;
		/// <summary>
		/// 1-based table position of the last match while encoding; it carries over between
		/// characters, so each code is relative to the previous one.
		/// </summary>
		private short AV15ind ;
		private short AV14i ;
		/// <summary>
		/// Steps counted in the table search while encoding; the running table position while
		/// decoding.
		/// </summary>
		private short AV9cuento ;
		private string AV11entrada ;
		private string AV13funcion ;
		private string AV12error ;
		private string AV17salida ;
		private string AV18tabla ;
		private string AV10encontro ;
		private string AV19char ;
		private string AV8c ;
		/// <summary>
		/// Set by a routine to make executePrivate stop early; each routine clears it on entry.
		/// </summary>
		private bool returnInSub ;
		private string aP3_error ;
		private string aP4_salida ;

		/// <summary>
		/// Standalone use: creates and owns its context, so cleanup closes its connections.
		/// </summary>
		public pencriptar( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true;
			context.SetDefaultTheme("Humano");
		}

		public pencriptar( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		public void execute( string aP0_entrada ,
							 short aP1_largo ,
							 string aP2_funcion ,
							 out string aP3_error ,
							 out string aP4_salida )
		{
			this.AV11entrada = aP0_entrada;
			this.AV16largo = aP1_largo;
			this.AV13funcion = aP2_funcion;
			this.AV12error = "" ;
			this.AV17salida = "" ;
			initialize();
			executePrivate();
			aP3_error=this.AV12error;
			aP4_salida=this.AV17salida;
		}

		public string executeUdp( string aP0_entrada ,
								  short aP1_largo ,
								  string aP2_funcion ,
								  out string aP3_error )
		{
			execute(aP0_entrada, aP1_largo, aP2_funcion, out aP3_error, out aP4_salida);
			return AV17salida ;
		}

		public void executeSubmit( string aP0_entrada ,
								   short aP1_largo ,
								   string aP2_funcion ,
								   out string aP3_error ,
								   out string aP4_salida )
		{
			pencriptar objpencriptar;
			objpencriptar = new pencriptar();
			objpencriptar.AV11entrada = aP0_entrada;
			objpencriptar.AV16largo = aP1_largo;
			objpencriptar.AV13funcion = aP2_funcion;
			objpencriptar.AV12error = "" ;
			objpencriptar.AV17salida = "" ;
			objpencriptar.context.SetSubmitInitialConfig(context);
			objpencriptar.initialize();
			// The copy runs executePrivate on a pool thread; the out values below are read from
			// this instance, not from the queued copy.
			System.Threading.ThreadPool.QueueUserWorkItem(PropagateCulture(new System.Threading.WaitCallback(executePrivateCatch)), objpencriptar);
			aP3_error=this.AV12error;
			aP4_salida=this.AV17salida;
		}

		private void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pencriptar)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw ;
			}
		}

		void executePrivate( )
		{
			// Starts as "N" so that a complete run or an unknown function reports no error; only
			// S111 sets "S".
			AV12error = "N" ;
			// Both routines index this same table, so encoding and decoding must see the same
			// characters in the same order or the decoded text comes out shifted.
			AV18tabla = "ºª\\1!|2a@3·#4$5%6&7/8(9)0='?¡¿çÇ}qQwWeE€rRtTyYuUiIoO" ;
			AV18tabla += "pPaAsSdDfFgGhHjJkKlLñÑ´¨{<>zZxXcCvVbBnNmM,;.:-_oiuqw" ;
			AV18tabla += "DSAkljahfd.,mzx ÓIUQWEÑLKáSD,MZX933483/&)=+*][``¿¡YE" ;
			AV18tabla += "AEIOUaeioúqwpÉruisjdfñklzxvx URIUPRSAJSÁ((/)/8383893" ;
			AV18tabla += "@83739ASIURPókljañrujKLJÍLKlk,mvnsjíoéwjioÚ&3 h3h8d\"" ;
			AV17salida = "" ;
			if ( StringUtil.StrCmp(AV13funcion, "E") == 0 )
			{
				/* Execute user subroutine: S111 */
				S111 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else if ( StringUtil.StrCmp(AV13funcion, "D") == 0 )
			{
				/* Execute user subroutine: S121 */
				S121 ();
				if ( returnInSub )
				{
					cleanup();
					if (true) return;
				}
			}
			else
			{
				// An unknown function leaves the output empty and the error "N"; only the message
				// shows the problem.
				GX_msglist.addItem("pEncriptar recibió &funcion incorrecta");
				cleanup();
				if (true) return;
			}
			cleanup();
		}

		protected void S111( )
		{
			/* 'CODIFICAR' Routine */
			returnInSub = false;
			AV15ind = 1;
			AV14i = 1;
			// Example: the first character is at table position 5, so the search starts at 1 with
			// a count of 1, moves four times, emits byte 5 and resumes at 6. A next character at
			// position 8 then emits 3.
			while ( AV14i <= AV16largo )
			{
				AV10encontro = "N" ;
				AV9cuento = 1;
				// Trim makes a blank input character match the first table entry that trims to
				// empty.
				AV19char = StringUtil.Trim( StringUtil.Substring( AV11entrada, AV14i, 1));
				while ( ( AV15ind <= 250 ) && ( StringUtil.StrCmp(AV10encontro, "N") == 0 ) )
				{
					if ( StringUtil.StrCmp(AV19char, StringUtil.Trim( StringUtil.Substring( AV18tabla, AV15ind, 1))) == 0 )
					{
						AV10encontro = "S" ;
					}
					else
					{
						AV15ind = (short)(AV15ind+1);
						AV9cuento = (short)(AV9cuento+1);
					}
				}
				// The second pass wraps to the start of the table while the count keeps growing,
				// so the code is the forward distance around the end; from position 6 to position
				// 2 the count reaches 247.
				if ( StringUtil.StrCmp(AV10encontro, "N") == 0 )
				{
					AV15ind = 1;
					while ( ( AV15ind <= 250 ) && ( StringUtil.StrCmp(AV10encontro, "N") == 0 ) )
					{
						if ( StringUtil.StrCmp(AV19char, StringUtil.Trim( StringUtil.Substring( AV18tabla, AV15ind, 1))) == 0 )
						{
							AV10encontro = "S" ;
						}
						else
						{
							AV15ind = (short)(AV15ind+1);
							AV9cuento = (short)(AV9cuento+1);
						}
					}
				}
				// The character is not in the table: the error becomes "S" and the output keeps
				// only what was encoded before it.
				if ( StringUtil.StrCmp(AV10encontro, "N") == 0 )
				{
					AV12error = "S" ;
					returnInSub = true;
					if (true) return;
				}
				if ( AV9cuento > 255 )
				{
					AV9cuento = (short)(AV9cuento-255);
				}
				// Code page 1252 maps the count to one single-byte character, so each input
				// character yields exactly one output character.
				AV8c = Encoding.GetEncoding(1252).GetString(new byte[] {(byte)(AV9cuento)});
				AV17salida += AV8c;
				// The next search starts just past the match, which S121 mirrors by adding each
				// code to a running position.
				AV15ind = (short)(AV15ind+1);
				AV14i = (short)(AV14i+1);
			}
		}

		/// <summary>
		/// Adds the code page 1252 byte value of each input character to a running position,
		/// subtracts 250 when it passes 250, and appends the table character found there. For the
		/// S111 traces, 0+5 gives 5, 5+3 gives 8, and 5+247=252 wraps to 2.
		/// </summary>
		protected void S121( )
		{
			/* 'DECODIFICAR' Routine */
			returnInSub = false;
			AV9cuento = 0;
			AV17salida = "" ;
			AV14i = 1;
			while ( AV14i <= AV16largo )
			{
				AV8c = StringUtil.Substring( AV11entrada, AV14i, 1);
				// Positions past the end of the input read as empty and count as a space, so a
				// short input still yields the requested number of characters.
				if ( StringUtil.StrCmp(AV8c, "") == 0 )
				{
					AV8c = " ";
				}
				AV15ind = Encoding.GetEncoding(1252).GetBytes(AV8c)[0];
				AV9cuento = (short)(AV9cuento+AV15ind);
				if ( AV9cuento > 250 )
				{
					AV9cuento = (short)(AV9cuento-250);
				}
				AV17salida += StringUtil.Substring( AV18tabla, AV9cuento, 1);
				AV14i = (short)(AV14i+1);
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

		protected void CloseOpenCursors( )
		{
		}

		public override void initialize( )
		{
			AV12error = "" ;
			AV17salida = "" ;
			AV18tabla = "" ;
			AV10encontro = "" ;
			AV19char = "" ;
			AV8c = "" ;
			/* GeneXus formulas. */
			context.Gx_err = 0;
		}
	}
}
