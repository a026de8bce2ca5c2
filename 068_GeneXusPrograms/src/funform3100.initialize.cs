/*
 * Prepares a fresh web component instance so that none of its fields is null before use. Text
 * fields are set to the empty string and date fields to DateTime.MinValue. Three grids get their
 * containers, rows and columns. Three sets of one-element buffers, one set per database query, are
 * allocated and handed to a DataStoreProvider, which writes fetched column values into them. The
 * method ends by clearing the error code and disabling four edit controls.
 */
using System;
using System.Drawing.Imaging;
using System.Security;
using System.Web;
using System.Xml.Serialization;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Data.NTier;
using GeneXus.Data.NTier.ADO;
using GeneXus.Http;
using GeneXus.Http.Server;
using GeneXus.Http.Client;
using GeneXus.Localization;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Resources;
using GeneXus.Security;
using GeneXus.Services;
using GeneXus.Utils;
using GeneXus.Web;
using GeneXus.Web.Security;
using System.Web.SessionState;
using GeneXus.WebControls;
using GeneXus.XML;
using GeneXus.Web.Notifications;
using GeneXus.Programs;
namespace GeneXus.Programs
{
	public partial class funform3100 : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		/// <summary>
		/// Runs as a flat series of assignments with no branches. The only order it depends on is
		/// that every buffer array exists before the DataStoreProvider call at the end, because
		/// that call receives the array objects themselves.
		/// </summary>
		public override void initialize( )
		{
			// String fields use the empty string, not null, so any code that reads them before a
			// request fills them gets a usable value.
			gxfirstwebparm = "";
			gxfirstwebparm_bkp = "";
			sPrefix = "";
			AV10FecPres = DateTime.MinValue;
			sDynURL = "";
			FormProcess = "";
			bodyStyle = "";
			GXKey = "";
			GXEncryptionTmp = "";
			A454D9Nom1 = "";
			A455D9Nom2 = "";
			A456D9Ape1 = "";
			A457D9Ape2 = "";
			GX_FocusControl = "";
			// The three grid containers are each built with the same context, so they share its
			// request and session state.
			GridatmedicContainer = new GXWebGrid( context);
			sStyleString = "";
			GridodeducContainer = new GXWebGrid( context);
			GridconyugeContainer = new GXWebGrid( context);
			Form = new GXWebForm();
			sXEvt = "";
			sEvt = "";
			EvtGridId = "";
			EvtRowId = "";
			sEvtType = "";
			A450D9FecPres = DateTime.MinValue;
			A452D9DocumTip = "";
			A453D9DocumNro = "";
			A458D9ApeNom = "";
			AV9D9FecDesdeE = "";
			A1223D9CaBajaDe = "";
			A472D9TlDesc = "";
			A473D9HlFch = DateTime.MinValue;
			A421D8FecPres = DateTime.MinValue;
			A423D8DocumTip = "";
			A424D8DocumNro = "";
			A429D8ApeNom = "";
			AV8D8FecDesdeE = "";
			A1222D8CaBajaDe = "";
			A437D8TlDesc = "";
			A438D8HlFch = DateTime.MinValue;
			A398D10FecPres = DateTime.MinValue;
			A400D10DesDedu = "";
			AV6D10FecDesdeE = "";
			AV7D10FecHastaE = "";
			A1221D10CaBajaD = "";
			A409D10TlDesc = "";
			A410D10HlFch = DateTime.MinValue;
			GXDecQS = "";
			scmdbuf = "";
			// Each buffer has exactly one element, so it holds one row's column value at a time.
			// Each value buffer is paired with a bool buffer of the same column name with an n
			// prefix, and every such flag starts as false.
			H00382_A449D9Id = new int[1] ;
			H00382_A470D9CorLiq = new int[1] ;
			H00382_n470D9CorLiq = new bool[] {false} ;
			// String buffers are created as {""} rather than new string[1], so their single
			// element starts as the empty string instead of null.
			H00382_A471D9TlId = new string[] {""} ;
			H00382_n471D9TlId = new bool[] {false} ;
			H00382_A81FunId = new int[1] ;
			H00382_A467D9FecDesde = new int[1] ;
			H00382_n467D9FecDesde = new bool[] {false} ;
			// DateTime buffers are written out as {DateTime.MinValue}, which equals
			// default(DateTime). Int, short and decimal buffers are created with new T[1] and
			// start at zero.
			H00382_A473D9HlFch = new DateTime[] {DateTime.MinValue} ;
			H00382_n473D9HlFch = new bool[] {false} ;
			H00382_A472D9TlDesc = new string[] {""} ;
			H00382_n472D9TlDesc = new bool[] {false} ;
			H00382_A466D9Monto = new decimal[1] ;
			H00382_n466D9Monto = new bool[] {false} ;
			H00382_A464D9CodCausa = new short[1] ;
			H00382_n464D9CodCausa = new bool[] {false} ;
			H00382_A465D9Porcenta = new decimal[1] ;
			H00382_n465D9Porcenta = new bool[] {false} ;
			H00382_A463D9CodReg = new short[1] ;
			H00382_n463D9CodReg = new bool[] {false} ;
			H00382_A462D9RelFilia = new short[1] ;
			H00382_n462D9RelFilia = new bool[] {false} ;
			H00382_A453D9DocumNro = new string[] {""} ;
			H00382_n453D9DocumNro = new bool[] {false} ;
			H00382_A452D9DocumTip = new string[] {""} ;
			H00382_n452D9DocumTip = new bool[] {false} ;
			H00382_A451D9DocumPai = new int[1] ;
			H00382_n451D9DocumPai = new bool[] {false} ;
			H00382_A450D9FecPres = new DateTime[] {DateTime.MinValue} ;
			H00382_n450D9FecPres = new bool[] {false} ;
			H00382_A457D9Ape2 = new string[] {""} ;
			H00382_n457D9Ape2 = new bool[] {false} ;
			H00382_A456D9Ape1 = new string[] {""} ;
			H00382_n456D9Ape1 = new bool[] {false} ;
			H00382_A455D9Nom2 = new string[] {""} ;
			H00382_n455D9Nom2 = new bool[] {false} ;
			H00382_A454D9Nom1 = new string[] {""} ;
			H00382_n454D9Nom1 = new bool[] {false} ;
			H00382_A469D9CauBaja = new short[1] ;
			H00382_n469D9CauBaja = new bool[] {false} ;
			// This scalar field shares its name with a column buffer of the first query and starts
			// empty, in the same way as the other scalar mirrors set above.
			A471D9TlId = "";
			H00383_A397D10Id = new int[1] ;
			H00383_A407D10CorLiq = new int[1] ;
			H00383_n407D10CorLiq = new bool[] {false} ;
			H00383_A408D10TlId = new string[] {""} ;
			H00383_n408D10TlId = new bool[] {false} ;
			H00383_A81FunId = new int[1] ;
			H00383_A404D10FecDesd = new int[1] ;
			H00383_n404D10FecDesd = new bool[] {false} ;
			H00383_A405D10FecHast = new int[1] ;
			H00383_n405D10FecHast = new bool[] {false} ;
			H00383_A410D10HlFch = new DateTime[] {DateTime.MinValue} ;
			H00383_n410D10HlFch = new bool[] {false} ;
			H00383_A409D10TlDesc = new string[] {""} ;
			H00383_n409D10TlDesc = new bool[] {false} ;
			H00383_A403D10Monto = new decimal[1] ;
			H00383_n403D10Monto = new bool[] {false} ;
			H00383_A401D10CatDedu = new short[1] ;
			H00383_n401D10CatDedu = new bool[] {false} ;
			H00383_A398D10FecPres = new DateTime[] {DateTime.MinValue} ;
			H00383_n398D10FecPres = new bool[] {false} ;
			H00383_A399D10CodDedu = new short[1] ;
			H00383_n399D10CodDedu = new bool[] {false} ;
			H00383_A406D10CauBaja = new short[1] ;
			H00383_n406D10CauBaja = new bool[] {false} ;
			// This is the matching empty start value for the second query's column of the same
			// name.
			A408D10TlId = "";
			H00384_A420D8Id = new int[1] ;
			H00384_A435D8CorLiq = new int[1] ;
			H00384_n435D8CorLiq = new bool[] {false} ;
			H00384_A436D8TlId = new string[] {""} ;
			H00384_n436D8TlId = new bool[] {false} ;
			H00384_A81FunId = new int[1] ;
			H00384_A433D8FecDesde = new int[1] ;
			H00384_n433D8FecDesde = new bool[] {false} ;
			H00384_A438D8HlFch = new DateTime[] {DateTime.MinValue} ;
			H00384_n438D8HlFch = new bool[] {false} ;
			H00384_A437D8TlDesc = new string[] {""} ;
			H00384_n437D8TlDesc = new bool[] {false} ;
			H00384_A424D8DocumNro = new string[] {""} ;
			H00384_n424D8DocumNro = new bool[] {false} ;
			H00384_A423D8DocumTip = new string[] {""} ;
			H00384_n423D8DocumTip = new bool[] {false} ;
			H00384_A422D8DocumPai = new int[1] ;
			H00384_n422D8DocumPai = new bool[] {false} ;
			H00384_A421D8FecPres = new DateTime[] {DateTime.MinValue} ;
			H00384_n421D8FecPres = new bool[] {false} ;
			H00384_A428D8Ape2 = new string[] {""} ;
			H00384_n428D8Ape2 = new bool[] {false} ;
			H00384_A427D8Ape1 = new string[] {""} ;
			H00384_n427D8Ape1 = new bool[] {false} ;
			H00384_A426D8Nom2 = new string[] {""} ;
			H00384_n426D8Nom2 = new bool[] {false} ;
			H00384_A425D8Nom1 = new string[] {""} ;
			H00384_n425D8Nom1 = new bool[] {false} ;
			H00384_A434D8CauBaja = new short[1] ;
			H00384_n434D8CauBaja = new bool[] {false} ;
			// This line and the four after it give empty start values to fields that share names
			// with the third query's buffers.
			A436D8TlId = "";
			A428D8Ape2 = "";
			A427D8Ape1 = "";
			A426D8Nom2 = "";
			A425D8Nom1 = "";
			GXt_char1 = "";
			GXt_char2 = "";
			// Each grid gets one reusable row object, and each grid later also gets a column
			// object.
			this.GridatmedicRow = new GXWebRow();
			// The array has 100 slots, and the loop walks a 1-based counter from 1 to 100. When
			// GX_I is 1 it writes index 0, and when GX_I is 100 it writes index 99, so every slot
			// is set to DateTime.MinValue.
			AV5ArrFecPres = new DateTime[100] ;
			GX_I = 1;
			while ( GX_I <= 100 )
			{
				AV5ArrFecPres[GX_I-1] = DateTime.MinValue;
				// The counter is advanced by an explicit cast and add. The loop stops once GX_I
				// reaches 101.
				GX_I = (int)(GX_I+1);
			}
			this.GridodeducRow = new GXWebRow();
			this.GridconyugeRow = new GXWebRow();
			// The Jsonclick strings for the four text blocks start empty, so no click script is
			// attached until other code assigns one.
			lblTextblock2_Jsonclick = "";
			subGridatmedic_Linesclass = "";
			GridatmedicColumn = new GXWebColumn();
			lblTextblock3_Jsonclick = "";
			subGridodeduc_Linesclass = "";
			GridodeducColumn = new GXWebColumn();
			lblTextblock4_Jsonclick = "";
			subGridconyuge_Linesclass = "";
			GridconyugeColumn = new GXWebColumn();
			ClassString = "";
			StyleString = "";
			lblTextblock1_Jsonclick = "";
			TempTags = "";
			// Two separate message lists are created as new objects, so nothing carries over from
			// an earlier instance.
			BackMsgLst = new GeneXus.Application.msglist();
			LclMsgLst = new GeneXus.Application.msglist();
			sCtrlA81FunId = "";
			ROClassString = "";
			// The provider receives the query helper object and a jagged array with one inner list
			// per query, in that order. The first list holds 40 buffers, the second 24 and the
			// third 30, each value buffer followed by its flag. Because the arrays are passed by
			// position, reordering or dropping one would shift where fetched columns land.
			pr_default = new DataStoreProvider(context, new funform3100__default(),
				new Object[][] {
					new Object[] {
					H00382_A449D9Id, H00382_A470D9CorLiq, H00382_n470D9CorLiq, H00382_A471D9TlId, H00382_n471D9TlId, H00382_A81FunId, H00382_A467D9FecDesde, H00382_n467D9FecDesde, H00382_A473D9HlFch, H00382_n473D9HlFch,
					H00382_A472D9TlDesc, H00382_n472D9TlDesc, H00382_A466D9Monto, H00382_n466D9Monto, H00382_A464D9CodCausa, H00382_n464D9CodCausa, H00382_A465D9Porcenta, H00382_n465D9Porcenta, H00382_A463D9CodReg, H00382_n463D9CodReg,
					H00382_A462D9RelFilia, H00382_n462D9RelFilia, H00382_A453D9DocumNro, H00382_n453D9DocumNro, H00382_A452D9DocumTip, H00382_n452D9DocumTip, H00382_A451D9DocumPai, H00382_n451D9DocumPai, H00382_A450D9FecPres, H00382_n450D9FecPres,
					H00382_A457D9Ape2, H00382_n457D9Ape2, H00382_A456D9Ape1, H00382_n456D9Ape1, H00382_A455D9Nom2, H00382_n455D9Nom2, H00382_A454D9Nom1, H00382_n454D9Nom1, H00382_A469D9CauBaja, H00382_n469D9CauBaja
					}
					, new Object[] {
					H00383_A397D10Id, H00383_A407D10CorLiq, H00383_n407D10CorLiq, H00383_A408D10TlId, H00383_n408D10TlId, H00383_A81FunId, H00383_A404D10FecDesd, H00383_n404D10FecDesd, H00383_A405D10FecHast, H00383_n405D10FecHast,
					H00383_A410D10HlFch, H00383_n410D10HlFch, H00383_A409D10TlDesc, H00383_n409D10TlDesc, H00383_A403D10Monto, H00383_n403D10Monto, H00383_A401D10CatDedu, H00383_n401D10CatDedu, H00383_A398D10FecPres, H00383_n398D10FecPres,
					H00383_A399D10CodDedu, H00383_n399D10CodDedu, H00383_A406D10CauBaja, H00383_n406D10CauBaja
					}
					, new Object[] {
					H00384_A420D8Id, H00384_A435D8CorLiq, H00384_n435D8CorLiq, H00384_A436D8TlId, H00384_n436D8TlId, H00384_A81FunId, H00384_A433D8FecDesde, H00384_n433D8FecDesde, H00384_A438D8HlFch, H00384_n438D8HlFch,
					H00384_A437D8TlDesc, H00384_n437D8TlDesc, H00384_A424D8DocumNro, H00384_n424D8DocumNro, H00384_A423D8DocumTip, H00384_n423D8DocumTip, H00384_A422D8DocumPai, H00384_n422D8DocumPai, H00384_A421D8FecPres, H00384_n421D8FecPres,
					H00384_A428D8Ape2, H00384_n428D8Ape2, H00384_A427D8Ape1, H00384_n427D8Ape1, H00384_A426D8Nom2, H00384_n426D8Nom2, H00384_A425D8Nom1, H00384_n425D8Nom1, H00384_A434D8CauBaja, H00384_n434D8CauBaja
					}
				}
			);
			// The context error code is reset to 0 after the provider is built, so the instance
			// starts with no error recorded.
			context.Gx_err = 0;
			// An Enabled value of 0 disables the four derived date fields, one for each of the
			// three queried groups, including both the start and end fields of the second group.
			edtavD9fecdesdee_Enabled = 0;
			edtavD10fecdesdee_Enabled = 0;
			edtavD10fechastae_Enabled = 0;
			edtavD8fecdesdee_Enabled = 0;
		}

	}
}
