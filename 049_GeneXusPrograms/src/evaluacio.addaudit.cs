/*
 * Builds a readable audit summary of the current evaluation record in AV11AudDescripcion by
 * appending a labelled fragment for each field that holds a non-default value. After every change,
 * the new text is sent to the client with AssignAttri, and the hidden "gxhash_vAUDDESCRIPCION"
 * field under sPrefix is rewritten with a signed token of that text. The fields are checked in a
 * fixed order, so the fragments in the result appear in that order. Four settings are always
 * written as Si or No, even when false: juicio global, fundamentación de excelente, publicar en
 * autogestión and comentarios.
 */
using System;
using GeneXus.Utils;
using GeneXus.Http;
using System.Web.SessionState;

namespace GeneXus.Programs
{
	public partial class evaluacio : GXWebComponent, IRequiresSessionState
	{
		/// <summary>
		/// The routine reads only the A-prefixed attribute fields, so they must hold the record's
		/// values before it runs. It clears returnInSub at entry and never sets it again.
		/// </summary>
		protected void S112( )
		{
			/* 'PROCESOAUDIT' Routine */
			returnInSub = false;
			// Plain assignment rather than +=, so any text left from an earlier run is replaced,
			// not extended. For example, EvNom "  Anual " gives "Agrega Evaluación = Anual".
			AV11AudDescripcion = "Agrega Evaluación = " + StringUtil.Trim( A1266EvNom);
			AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
			// The token is computed from the right-trimmed, formatted text. Each change to the
			// variable below is followed by this same AssignAttri and hidden-field pair, so the
			// client value and its token stay in step after every step.
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
			// RTrim runs before the emptiness test, so a description made only of spaces is
			// skipped. The appended text is trimmed on both sides.
			if ( !String.IsNullOrEmpty(StringUtil.RTrim( A1269EvDesc)) )
			{
				AV11AudDescripcion = AV11AudDescripcion + ", Descripción = " + StringUtil.Trim( A1269EvDesc);
				AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
			}
			// DateTime.MinValue serves as the empty-date value here, and each date is appended
			// only when it differs from it. Dates are formatted with DToC, passing 2 and "/" as
			// the separator.
			if ( ! ( (DateTime.MinValue==A1267EvFecIni) ) )
			{
				AV11AudDescripcion = AV11AudDescripcion + ", Período evaluado desde = " + context.localUtil.DToC( A1267EvFecIni, 2, "/");
				AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
			}
			// Each "hasta" date is tested on its own, not together with its "desde" date. If
			// EvFecIni is empty but EvFecFin is set, ", hasta = ..." follows directly whatever
			// fragment came before it.
			if ( ! ( (DateTime.MinValue==A1268EvFecFin) ) )
			{
				AV11AudDescripcion = AV11AudDescripcion + ", hasta = " + context.localUtil.DToC( A1268EvFecFin, 2, "/");
				AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
			}
			// The date pairs for evaluation entry and self-evaluation entry repeat the pattern of
			// the evaluated period: start and end are each appended only when not MinValue.
			if ( ! ( (DateTime.MinValue==A1270EvIngIni) ) )
			{
				AV11AudDescripcion = AV11AudDescripcion + ", Ingreso de evaluaciones desde = " + context.localUtil.DToC( A1270EvIngIni, 2, "/");
				AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
			}
			if ( ! ( (DateTime.MinValue==A1271EvIngFin) ) )
			{
				AV11AudDescripcion = AV11AudDescripcion + ", hasta = " + context.localUtil.DToC( A1271EvIngFin, 2, "/");
				AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
			}
			if ( ! ( (DateTime.MinValue==A1435EvAutEDFec) ) )
			{
				AV11AudDescripcion = AV11AudDescripcion + ", Ingreso de autoevaluaciones desde = " + context.localUtil.DToC( A1435EvAutEDFec, 2, "/");
				AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
			}
			if ( ! ( (DateTime.MinValue==A1436EvAutEHFec) ) )
			{
				AV11AudDescripcion = AV11AudDescripcion + ", hasta = " + context.localUtil.DToC( A1436EvAutEHFec, 2, "/");
				AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
			}
			// Zero means no method, and the whole fragment is skipped. The label is appended
			// before the value is examined, so a nonzero value other than 1 or 2 leaves the text
			// ending in ", Método = ".
			if ( ! ( (0==A1272EvMetodo) ) )
			{
				AV11AudDescripcion += ", Método = ";
				AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
				// The appended words start with a space, so the result has two spaces after the
				// equals sign, for example ", Método =  Por objetivos".
				if ( A1272EvMetodo == 1 )
				{
					AV11AudDescripcion += " Por objetivos";
					AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
					GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
				}
				else
				{
					if ( A1272EvMetodo == 2 )
					{
						AV11AudDescripcion += " Por competencias";
						AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
						GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
					}
				}
			}
			// Zero skips the fragment. Unlike the method field, only 1 maps to " Si", and every
			// other nonzero value falls to " No". For example, 2 gives ", Incluir observaciones =
			// No".
			if ( ! ( (0==A1374EvIncObser) ) )
			{
				AV11AudDescripcion += ", Incluir observaciones = ";
				AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
				if ( A1374EvIncObser == 1 )
				{
					AV11AudDescripcion += " Si";
					AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
					GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
				}
				else
				{
					AV11AudDescripcion += " No";
					AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
					GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
				}
			}
			// Follows the same rule as observaciones: skipped on 0, " Si" on 1, " No" on any other
			// value.
			if ( ! ( (0==A1375EvIncPunto) ) )
			{
				AV11AudDescripcion += ", Incluir aspectos positivos/a mejorar = ";
				AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
				if ( A1375EvIncPunto == 1 )
				{
					AV11AudDescripcion += " Si";
					AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
					GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
				}
				else
				{
					AV11AudDescripcion += " No";
					AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
					GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
				}
			}
			// Follows the same rule again, for the development-commitment flag.
			if ( ! ( (0==A1376EvIncRecom) ) )
			{
				AV11AudDescripcion += ", Incluir compromiso de desarrollo = ";
				AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
				if ( A1376EvIncRecom == 1 )
				{
					AV11AudDescripcion += " Si";
					AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
					GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
				}
				else
				{
					AV11AudDescripcion += " No";
					AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
					GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
				}
			}
			// Boolean flag with no skip case. The label is always appended, followed by " Si" when
			// true and " No" when false.
			AV11AudDescripcion += ", Incluir juicio global = ";
			AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
			if ( A1446EvJuicioGl )
			{
				AV11AudDescripcion += " Si";
				AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
			}
			else
			{
				AV11AudDescripcion += " No";
				AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
			}
			// Always appended like juicio global, driven by the boolean EvFunExcel.
			AV11AudDescripcion += ", Incluir fundamentación de excelente = ";
			AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
			if ( A1445EvFunExcel )
			{
				AV11AudDescripcion += " Si";
				AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
			}
			else
			{
				AV11AudDescripcion += " No";
				AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
			}
			// Skipped on 0. A value of 1 names the evaluated person, and any other nonzero value
			// names the evaluator. For example, 2 gives ", Observaciones del evaluado ingresadas
			// por =  Evaluador".
			if ( ! ( (0==A1431EvObsEvalu) ) )
			{
				AV11AudDescripcion += ", Observaciones del evaluado ingresadas por = ";
				AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
				if ( A1431EvObsEvalu == 1 )
				{
					AV11AudDescripcion += " Evaluado";
					AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
					GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
				}
				else
				{
					AV11AudDescripcion += " Evaluador";
					AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
					GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
				}
			}
			// Always appended, with the Si/No choice taken from the boolean EvPublicar.
			AV11AudDescripcion += ", Publicar en autogestión = ";
			AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
			if ( A1313EvPublicar )
			{
				AV11AudDescripcion += " Si";
				AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
			}
			else
			{
				AV11AudDescripcion += " No";
				AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
			}
			// Always appended, with the Si/No choice taken from the boolean EvComentar.
			AV11AudDescripcion += ", Comentarios = ";
			AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
			GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
			if ( A1443EvComentar )
			{
				AV11AudDescripcion += " Si";
				AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
			}
			else
			{
				AV11AudDescripcion += " No";
				AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
			}
			// Zero skips the fragment. Otherwise the numeric id itself is written, not a scale
			// name, converted with StringUtil.Str at length 4 with no decimals. This is the last
			// fragment, so it ends the description whenever it is present.
			if ( ! ( (0==A1422EEGId) ) )
			{
				AV11AudDescripcion = AV11AudDescripcion + ", Escala de evaluación global = " + StringUtil.Str( (decimal)(A1422EEGId), 4, 0);
				AssignAttri(sPrefix, false, "AV11AudDescripcion", AV11AudDescripcion);
				GxWebStd.gx_hidden_field( context, sPrefix+"gxhash_vAUDDESCRIPCION", GetSecureSignedToken( sPrefix, StringUtil.RTrim( context.localUtil.Format( AV11AudDescripcion, "")), context));
			}
		}
	}
}
