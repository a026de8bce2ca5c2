/*
 * Turns a comma-separated filter text into an SQL WHERE fragment for one column, written as
 * table.attribute. executePrivate splits the text on commas and hands each piece to the
 * 'Subcondicion' routine (gxdo_gete1). That routine chooses an equality, LIKE or range test and
 * appends it to the shared where field with " or ". Each operand goes through the 'valor' routine
 * (gxdo_gete2), which formats it by the column type code. Bad input is reported through GX_msglist
 * and does not stop the build.
 */
using GeneXus.Utils;
using GeneXus.Resources;
using GeneXus.Application;
using GeneXus.Metadata;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Search;
using System;
using System.Threading;
using System.Globalization;
using GeneXus.Programs;
using GeneXus.Procedure;
namespace GeneXus.Programs
{
	public class pconvcondicionw : GXProcedure
	{
		public pconvcondicionw( )
		{
			context = new GxContext( ) ;
			DataStoreUtil.LoadDataStores( context);
			IsMain = true ;
			context.SetDefaultTheme("Humano") ;
		}

		public pconvcondicionw( IGxContext context )
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// aP0_CamTipo is the type code ("N", "C", "X" or "F"), and aP2_compara set to 2 or 3
		/// selects LIKE matching instead of equality.
		/// </summary>
		public void execute( string aP0_CamTipo ,
                           string aP1_Condicion ,
                           short aP2_compara ,
                           string aP3_TablaAtr ,
                           string aP4_Atributo ,
                           out string aP5_where )
		{
			this.AV10CamTipo = aP0_CamTipo;
			this.AV16Condicion = aP1_Condicion;
			this.AV26compara = aP2_compara;
			this.AV27TablaAtr = aP3_TablaAtr;
			this.AV28Atributo = aP4_Atributo;
			this.AV25where = "" ;
			initialize();
			executePrivate();
			aP5_where=this.AV25where;
		}

		public string executeUdp( string aP0_CamTipo ,
                                string aP1_Condicion ,
                                short aP2_compara ,
                                string aP3_TablaAtr ,
                                string aP4_Atributo )
		{
			execute(aP0_CamTipo, aP1_Condicion, aP2_compara, aP3_TablaAtr, aP4_Atributo, out aP5_where);
			return AV25where ;
		}

		public void executeSubmit( string aP0_CamTipo ,
                                 string aP1_Condicion ,
                                 short aP2_compara ,
                                 string aP3_TablaAtr ,
                                 string aP4_Atributo ,
                                 out string aP5_where )
		{
			pconvcondicionw objpconvcondicionw;
			objpconvcondicionw = new pconvcondicionw();
			objpconvcondicionw.AV10CamTipo = aP0_CamTipo;
			objpconvcondicionw.AV16Condicion = aP1_Condicion;
			objpconvcondicionw.AV26compara = aP2_compara;
			objpconvcondicionw.AV27TablaAtr = aP3_TablaAtr;
			objpconvcondicionw.AV28Atributo = aP4_Atributo;
			objpconvcondicionw.AV25where = "" ;
			objpconvcondicionw.context.SetSubmitInitialConfig(context);
			objpconvcondicionw.initialize();
			ThreadPool.QueueUserWorkItem( PropagateCulture(new WaitCallback( executePrivateCatch )),objpconvcondicionw);
			aP5_where=this.AV25where;
		}

		void executePrivateCatch( object stateInfo )
		{
			try
			{
				((pconvcondicionw)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("Design", e);
				throw;
			}
		}

		void executePrivate( )
		{
			AV25where = "" ;
			AV15iComienzo = 1 ;
			// Positions are 1-based; the loop takes each piece up to the next comma, and the text
			// after the last comma is handled after the loop.
			AV14iComa = (short)StringUtil.StringSearch( AV16Condicion, ",", AV15iComienzo) ;
			while ( AV14iComa > 0 )
			{
				AV29hayVariasSubcondiciones = true ;
				// Example: for "5,10:20" the first comma is at 2, so the length is 2-1=1 and the
				// piece is "5"; the start then moves to 3 and no further comma is found.
				AV8aux = (short)(AV14iComa-AV15iComienzo) ;
				AV20subCond = StringUtil.Substring( AV16Condicion, AV15iComienzo, AV8aux) ;
				gxdo_gete1( )  ;
				if ( returnInSub )
				{
					cleanup();
					return  ;
				}
				AV15iComienzo = (short)(AV14iComa+1) ;
				AV14iComa = (short)StringUtil.StringSearch( AV16Condicion, ",", AV15iComienzo) ;
			}
			// The whole length is passed so the substring takes everything from the start
			// position, e.g. "10:20"; a text with no comma is handled here as a single piece.
			AV8aux = (short)(StringUtil.Len( AV16Condicion)) ;
			AV20subCond = StringUtil.Substring( AV16Condicion, AV15iComienzo, AV8aux) ;
			gxdo_gete1( )  ;
			if ( returnInSub )
			{
				cleanup();
				return  ;
			}
			// Parentheses keep the OR-joined pieces together when the caller adds this fragment to
			// other conditions with AND.
			if ( AV29hayVariasSubcondiciones )
			{
				AV25where = "(" + AV25where + ")" ;
			}
			cleanup();
		}

		/// <summary>
		/// The separator is empty only while where is still blank, so the first test has no leading
		/// " or ".
		/// </summary>
		protected void gxdo_gete1( )
		{
			returnInSub = false;
			/* 'Subcondicion' Routine */
			if ( ! ( StringUtil.Len( StringUtil.RTrim( AV25where)) > 0 ) )
			{
				AV19or = "" ;
			}
			else
			{
				AV19or = " or " ;
			}
			AV9campo = AV27TablaAtr + "." + AV28Atributo ;
			// With a colon, "a:b" becomes >= a and <= b, ":b" becomes <= b, and "a:" becomes >= a;
			// only the first 200 characters after the colon are kept.
			AV13i2puntos = (short)StringUtil.StringSearch( AV20subCond, ":", 1) ;
			if ( AV13i2puntos > 0 )
			{
				AV8aux = (short)(AV13i2puntos-1) ;
				AV22valor1 = StringUtil.Substring( AV20subCond, 1, AV8aux) ;
				AV8aux = (short)(AV13i2puntos+1) ;
				AV23valor2 = StringUtil.Substring( AV20subCond, AV8aux, 200) ;
				if ( StringUtil.StrCmp(AV22valor1, "") != 0 && StringUtil.StrCmp(AV23valor2, "") != 0 )
				{
					AV21valor = AV22valor1 ;
					gxdo_gete2( )  ;
					if ( returnInSub )
					{
						return  ;
					}
					// For "10:20" on a numeric column T.A this appends "T.A >= 10 and T.A <= 20"
					// to where.
					AV25where = AV25where + AV19or + AV9campo + " >= " + AV21valor ;
					AV21valor = AV23valor2 ;
					gxdo_gete2( )  ;
					if ( returnInSub )
					{
						return  ;
					}
					AV25where = AV25where + " and " + AV9campo + " <= " + AV21valor ;
				}
				else
				{
					if ( StringUtil.StrCmp(AV22valor1, "") == 0 && StringUtil.StrCmp(AV23valor2, "") != 0 )
					{
						AV21valor = AV23valor2 ;
						gxdo_gete2( )  ;
						if ( returnInSub )
						{
							return  ;
						}
						AV25where = AV25where + AV19or + AV9campo + " <= " + AV21valor ;
					}
					else
					{
						if ( StringUtil.StrCmp(AV22valor1, "") != 0 && StringUtil.StrCmp(AV23valor2, "") == 0 )
						{
							AV21valor = AV22valor1 ;
							gxdo_gete2( )  ;
							if ( returnInSub )
							{
								return  ;
							}
							AV25where = AV25where + AV19or + AV9campo + " >= " + AV21valor ;
						}
						else
						{
							// Only ":" alone, with both bounds empty, reaches this case; the
							// message is added and the piece adds nothing to where.
							GX_msglist.addItem("Rango incorrecto \""+AV20subCond+"\"");
						}
					}
				}
			}
			else
			{
				AV21valor = AV20subCond ;
				gxdo_gete2( )  ;
				if ( returnInSub )
				{
					return  ;
				}
				// For LIKE the operand has already been wrapped in '%...%' by the 'valor' routine,
				// and the text that follows " LIKE" comes from pbusquizar.
				if ( AV26compara == 2 || AV26compara == 3 )
				{
					GXt_char1 = AV25where;
					new pbusquizar(context ).execute(  AV21valor, out  GXt_char1) ;
					AV25where = AV25where + AV19or + AV9campo + " LIKE" + GXt_char1 ;
				}
				else
				{
					AV25where = AV25where + AV19or + AV9campo + " = " + AV21valor ;
				}
			}
		}

		/// <summary>
		/// NULL and NOT NULL, in any letter case, are left unchanged for every type code; any other
		/// type code also leaves the value as it is.
		/// </summary>
		protected void gxdo_gete2( )
		{
			returnInSub = false;
			/* 'valor' Routine */
			if ( StringUtil.StrCmp(AV10CamTipo, "N") == 0 )
			{
				if ( ! ( StringUtil.Len( StringUtil.RTrim( AV21valor)) > 0 ) )
				{
					AV21valor = "0" ;
				}
				else if ( ! ( ( StringUtil.StrCmp(StringUtil.Upper( AV21valor), "NULL") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( AV21valor), "NOT NULL") == 0 ) ) )
				{
					decimal numValor ;
					// Parsing uses the invariant culture, so "1.5" is accepted while "abc" adds a
					// message and becomes "0"; a blank value is also turned into "0".
					if ( decimal.TryParse( AV21valor, NumberStyles.Float, CultureInfo.InvariantCulture, out numValor) )
					{
						AV21valor = numValor.ToString( CultureInfo.InvariantCulture) ;
					}
					else
					{
						GX_msglist.addItem("Valor incorrecto \""+AV21valor+"\"");
						AV21valor = "0" ;
					}
				}
			}
			else
			{
				if ( StringUtil.StrCmp(AV10CamTipo, "C") == 0 || StringUtil.StrCmp(AV10CamTipo, "X") == 0 )
				{
					if ( ! ( ( StringUtil.StrCmp(StringUtil.Upper( AV21valor), "NULL") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( AV21valor), "NOT NULL") == 0 ) ) )
					{
						// Single quotes are doubled before wrapping, so O'Neil becomes 'O''Neil',
						// or '%O''Neil%' when compara is 2 or 3.
						AV21valor = StringUtil.StringReplace( AV21valor, "'", "''") ;
						if ( AV26compara == 2 || AV26compara == 3 )
						{
							AV21valor = "'%" + AV21valor + "%'" ;
						}
						else
						{
							AV21valor = "'" + AV21valor + "'" ;
						}
					}
				}
				else
				{
					if ( StringUtil.StrCmp(AV10CamTipo, "F") == 0 )
					{
						if ( ! ( ( StringUtil.StrCmp(StringUtil.Upper( AV21valor), "NULL") == 0 ) || ( StringUtil.StrCmp(StringUtil.Upper( AV21valor), "NOT NULL") == 0 ) ) )
						{
							if ( ! ( StringUtil.Len( StringUtil.RTrim( AV21valor)) > 0 ) )
							{
								// A blank date becomes the literal '01/01/1753' after quoting.
								AV21valor = "01/01/1753" ;
							}
							AV21valor = StringUtil.StringReplace( AV21valor, "'", "''") ;
							AV21valor = "'" + AV21valor + "'" ;
						}
					}
				}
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
			AV25where = "" ;
			AV20subCond = "" ;
			AV19or = "" ;
			AV9campo = "" ;
			AV22valor1 = "" ;
			AV23valor2 = "" ;
			AV21valor = "" ;
			GXt_char1 = "" ;
			context.Gx_err = 0 ;
		}

		short AV26compara ;
		short AV15iComienzo ;
		short AV14iComa ;
		short AV8aux ;
		short AV13i2puntos ;
		string AV10CamTipo ;
		string AV27TablaAtr ;
		string AV28Atributo ;
		string AV25where ;
		string AV20subCond ;
		string AV19or ;
		string AV9campo ;
		string AV22valor1 ;
		string AV23valor2 ;
		string AV21valor ;
		string GXt_char1 ;
		bool AV29hayVariasSubcondiciones ;
		bool returnInSub ;
		string AV16Condicion ;
		string aP5_where ;
	}

}
