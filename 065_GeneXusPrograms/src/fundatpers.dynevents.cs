/*
 * Wires up a web component that edits a record keyed by FUNID/vFUNID, and releases its database
 * resources when a request ends. InitializeDynEvents maps each UI event name to a server handler.
 * For each event it also lists the variables the client posts in (iparms) and the ones it takes
 * back (oparms), which tells the client what to send and what to refresh. cleanup flushes output
 * and then closes the component's cursors through CloseOpenCursors. It closes the connections only
 * when IsMain is true.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;
using System.Web.SessionState;
using GeneXus.Properties;

namespace GeneXus.Programs
{
    public partial class fundatpers : GeneXus.Http.GXWebComponent, IRequiresSessionState
    {
        /// <summary>
        /// Each event is registered by two setEventMetadata calls under the same name. The first
        /// string opens an object holding the handler and its iparms. The second supplies
        /// ",oparms:[...]}" and closes the object. Neither string is well formed on its own, so the
        /// pair must stay together and in this order. In each entry, av names the server variable,
        /// fld the form field it binds to, pic its picture, and ctrl/prop a control property.
        /// </summary>
        public override void InitializeDynEvents()
        {
            // ENTER runs componentprocess with postForm plus the prefix flags, Gx_mode and vFUNID.
            // It lists no oparms.
            setEventMetadata("ENTER", "{handler:'componentprocess',iparms:[{postForm:true},{sPrefix:true},{sSFPrefix:true},{sCompEvt:true},{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'AV8FunId',fld:'vFUNID',pic:'ZZZZZZZZ9'}]");
            setEventMetadata("ENTER", ",oparms:[]}");
            setEventMetadata("REFRESH", "{handler:'Refresh',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!'}]");
            setEventMetadata("REFRESH", ",oparms:[]}");
            // AFTER TRN sends every edited field together with its matching AV...A variable. It
            // returns only vFUNID, so vFUNID is the one value the client takes back from this
            // event.
            setEventMetadata("AFTER TRN", "{handler:'E142V2',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!'},{av:'A81FunId',fld:'FUNID',pic:'ZZZZZZZZ9'},{av:'AV8FunId',fld:'vFUNID',pic:'ZZZZZZZZ9'},{av:'A85FunNom1',fld:'FUNNOM1',pic:''},{av:'A86FunNom2',fld:'FUNNOM2',pic:''},{av:'A87FunApe1',fld:'FUNAPE1',pic:''},{av:'A88FunApe2',fld:'FUNAPE2',pic:''},{av:'cmbFunActEgr'},{av:'A118FunActEgr',fld:'FUNACTEGR',pic:'@!'},{av:'cmbFunSexo'},{av:'A504FunSexo',fld:'FUNSEXO',pic:'@!'},{av:'cmbFunEstCivi'},{av:'A509FunEstCivi',fld:'FUNESTCIVI',pic:'@!'},{av:'A503FunNacim',fld:'FUNNACIM',pic:''},{av:'A534FunCp',fld:'FUNCP',pic:'ZZZZZZZ9'},{av:'A500FunTelef',fld:'FUNTELEF',pic:''},{av:'A535FunEmail',fld:'FUNEMAIL',pic:''},{av:'cmbFunNaciona'},{av:'A505FunNaciona',fld:'FUNNACIONA',pic:'@!'},{av:'A1119LclNacId',fld:'LCLNACID',pic:'ZZZZZ9'},{av:'A1120LclNacNom',fld:'LCLNACNOM',pic:''},{av:'A1121FunDomici3',fld:'FUNDOMICI3',pic:''},{av:'A1130LclDomId',fld:'LCLDOMID',pic:'ZZZZZ9'},{av:'A1131LclDomNom',fld:'LCLDOMNOM',pic:''},{av:'A1379FunCelular',fld:'FUNCELULAR',pic:''},{av:'AV46AFunNom1',fld:'vAFUNNOM1',pic:''},{av:'AV47AFunNom2',fld:'vAFUNNOM2',pic:''},{av:'AV37AFunApe1',fld:'vAFUNAPE1',pic:''},{av:'AV38AFunApe2',fld:'vAFUNAPE2',pic:''},{av:'AV40AFunCP',fld:'vAFUNCP',pic:'ZZZZZZZ9'},{av:'AV49AFunTelef',fld:'vAFUNTELEF',pic:''},{av:'AV42AFunEmail',fld:'vAFUNEMAIL',pic:''},{av:'AV76AFunEmailInst',fld:'vAFUNEMAILINST',pic:''},{av:'A1568FunEmailIn',fld:'FUNEMAILIN',pic:''},{av:'AV48AFunSexo',fld:'vAFUNSEXO',pic:'@!'},{av:'AV44AFunNacim',fld:'vAFUNNACIM',pic:''},{av:'AV45AFunNacionalidad',fld:'vAFUNNACIONALIDAD',pic:'@!'},{av:'AV51ALclNacId',fld:'vALCLNACID',pic:'ZZZZZ9'},{av:'AV36AFunActEgr',fld:'vAFUNACTEGR',pic:'@!'},{av:'AV41AFunDomici3',fld:'vAFUNDOMICI3',pic:''},{av:'AV50ALclDomId',fld:'vALCLDOMID',pic:'ZZZZZ9'},{av:'AV43AFunEstCivil',fld:'vAFUNESTCIVIL',pic:'@!'},{av:'AV39AFunCelular',fld:'vAFUNCELULAR',pic:''}]");
            setEventMetadata("AFTER TRN", ",oparms:[{av:'AV8FunId',fld:'vFUNID',pic:'ZZZZZZZZ9'}]}");
            // Both help clicks send no variables and return none, so the client neither posts
            // fields to E112V42 and E122V42 nor refreshes any from them.
            setEventMetadata("HELPDOMLOCALIDAD.CLICK", "{handler:'E112V42',iparms:[]");
            setEventMetadata("HELPDOMLOCALIDAD.CLICK", ",oparms:[]}");
            setEventMetadata("HELPNACLOCALIDAD.CLICK", "{handler:'E122V42',iparms:[]");
            setEventMetadata("HELPNACLOCALIDAD.CLICK", ",oparms:[]}");
            setEventMetadata("VALID_FUNID", "{handler:'Valid_Funid',iparms:[]");
            setEventMetadata("VALID_FUNID", ",oparms:[]}");
            // Each single-field validation follows one pattern. It sends the O-prefixed variable,
            // the field and its AV...A variable, and returns the AV...A variable. For FUNNOM1,
            // FUNNOM2 and FUNAPE1 the field itself is returned too.
            setEventMetadata("VALID_FUNNOM1", "{handler:'Valid_Funnom1',iparms:[{av:'O85FunNom1'},{av:'A85FunNom1',fld:'FUNNOM1',pic:''},{av:'AV46AFunNom1',fld:'vAFUNNOM1',pic:''}]");
            setEventMetadata("VALID_FUNNOM1", ",oparms:[{av:'AV46AFunNom1',fld:'vAFUNNOM1',pic:''},{av:'A85FunNom1',fld:'FUNNOM1',pic:''}]}");
            setEventMetadata("VALID_FUNNOM2", "{handler:'Valid_Funnom2',iparms:[{av:'O86FunNom2'},{av:'A86FunNom2',fld:'FUNNOM2',pic:''},{av:'AV47AFunNom2',fld:'vAFUNNOM2',pic:''}]");
            setEventMetadata("VALID_FUNNOM2", ",oparms:[{av:'AV47AFunNom2',fld:'vAFUNNOM2',pic:''},{av:'A86FunNom2',fld:'FUNNOM2',pic:''}]}");
            setEventMetadata("VALID_FUNAPE1", "{handler:'Valid_Funape1',iparms:[{av:'O87FunApe1'},{av:'A87FunApe1',fld:'FUNAPE1',pic:''},{av:'AV37AFunApe1',fld:'vAFUNAPE1',pic:''}]");
            setEventMetadata("VALID_FUNAPE1", ",oparms:[{av:'AV37AFunApe1',fld:'vAFUNAPE1',pic:''},{av:'A87FunApe1',fld:'FUNAPE1',pic:''}]}");
            // VALID_FUNAPE2 breaks the pattern: it sends all four name parts and returns FUNNOMAPE
            // and FUNAPENOM. A change to FUNAPE2 therefore refreshes both combined fields on the
            // form, while the validations of the other three name parts list neither of them.
            setEventMetadata("VALID_FUNAPE2", "{handler:'Valid_Funape2',iparms:[{av:'O88FunApe2'},{av:'A85FunNom1',fld:'FUNNOM1',pic:''},{av:'A86FunNom2',fld:'FUNNOM2',pic:''},{av:'A87FunApe1',fld:'FUNAPE1',pic:''},{av:'A88FunApe2',fld:'FUNAPE2',pic:''},{av:'A119FunNomApe',fld:'FUNNOMAPE',pic:''},{av:'A84FunApeNom',fld:'FUNAPENOM',pic:''},{av:'AV38AFunApe2',fld:'vAFUNAPE2',pic:''}]");
            setEventMetadata("VALID_FUNAPE2", ",oparms:[{av:'A119FunNomApe',fld:'FUNNOMAPE',pic:''},{av:'A84FunApeNom',fld:'FUNAPENOM',pic:''},{av:'AV38AFunApe2',fld:'vAFUNAPE2',pic:''},{av:'A88FunApe2',fld:'FUNAPE2',pic:''}]}");
            // Combo-backed fields also send their combo object (cmbFunSexo here) next to the field
            // value. They return only the AV...A variable, not the field.
            setEventMetadata("VALID_FUNSEXO", "{handler:'Valid_Funsexo',iparms:[{av:'O504FunSexo'},{av:'cmbFunSexo'},{av:'A504FunSexo',fld:'FUNSEXO',pic:'@!'},{av:'AV48AFunSexo',fld:'vAFUNSEXO',pic:'@!'}]");
            setEventMetadata("VALID_FUNSEXO", ",oparms:[{av:'AV48AFunSexo',fld:'vAFUNSEXO',pic:'@!'}]}");
            setEventMetadata("VALID_FUNNACIONA", "{handler:'Valid_Funnaciona',iparms:[{av:'O505FunNaciona'},{av:'cmbFunNaciona'},{av:'A505FunNaciona',fld:'FUNNACIONA',pic:'@!'},{av:'AV45AFunNacionalidad',fld:'vAFUNNACIONALIDAD',pic:'@!'}]");
            setEventMetadata("VALID_FUNNACIONA", ",oparms:[{av:'AV45AFunNacionalidad',fld:'vAFUNNACIONALIDAD',pic:'@!'}]}");
            setEventMetadata("VALID_FUNESTCIVI", "{handler:'Valid_Funestcivi',iparms:[{av:'O509FunEstCivi'},{av:'cmbFunEstCivi'},{av:'A509FunEstCivi',fld:'FUNESTCIVI',pic:'@!'},{av:'AV43AFunEstCivil',fld:'vAFUNESTCIVIL',pic:'@!'}]");
            setEventMetadata("VALID_FUNESTCIVI", ",oparms:[{av:'AV43AFunEstCivil',fld:'vAFUNESTCIVIL',pic:'@!'}]}");
            setEventMetadata("VALID_FUNACTEGR", "{handler:'Valid_Funactegr',iparms:[{av:'O118FunActEgr'},{av:'cmbFunActEgr'},{av:'A118FunActEgr',fld:'FUNACTEGR',pic:'@!'},{av:'AV36AFunActEgr',fld:'vAFUNACTEGR',pic:'@!'}]");
            // Besides its AV variable, VALID_FUNACTEGR returns the Visible property of the FUNEDAD
            // edit and of the LBLEDAD label. The choice made in FUNACTEGR can therefore show or
            // hide both controls.
            setEventMetadata("VALID_FUNACTEGR", ",oparms:[{av:'edtFunEdad_Visible',ctrl:'FUNEDAD',prop:'Visible'},{av:'lblLbledad_Visible',ctrl:'LBLEDAD',prop:'Visible'},{av:'AV36AFunActEgr',fld:'vAFUNACTEGR',pic:'@!'}]}");
            // Plain text and number fields below (FUNDOMICI3, FUNCP, FUNTELEF, FUNCELULAR,
            // FUNEMAIL, FUNEMAILIN) return only their AV...A variable.
            setEventMetadata("VALID_FUNDOMICI3", "{handler:'Valid_Fundomici3',iparms:[{av:'O1121FunDomici3'},{av:'A1121FunDomici3',fld:'FUNDOMICI3',pic:''},{av:'AV41AFunDomici3',fld:'vAFUNDOMICI3',pic:''}]");
            setEventMetadata("VALID_FUNDOMICI3", ",oparms:[{av:'AV41AFunDomici3',fld:'vAFUNDOMICI3',pic:''}]}");
            // The locality validation sends LCLDOMID with its O- and h-prefixed variables and the
            // dependent PAIDOM and DPTDOM ids and names, and returns all of them. One change of
            // LCLDOMID thus refreshes the whole country and department chain on the form.
            // h1130LclDomId is returned as well, so the client posts the current value back on the
            // next check.
            setEventMetadata("VALID_LCLDOMID", "{handler:'Valid_Lcldomid',iparms:[{av:'O1130LclDomId'},{av:'h1130LclDomId'},{av:'A1130LclDomId',fld:'LCLDOMID',pic:'ZZZZZ9'},{av:'A1126PaiDomId',fld:'PAIDOMID',pic:''},{av:'A1128DptDomId',fld:'DPTDOMID',pic:'ZZ9'},{av:'A1131LclDomNom',fld:'LCLDOMNOM',pic:''},{av:'A1127PaiDomNom',fld:'PAIDOMNOM',pic:''},{av:'A1129DptDomNom',fld:'DPTDOMNOM',pic:''},{av:'AV50ALclDomId',fld:'vALCLDOMID',pic:'ZZZZZ9'}]");
            setEventMetadata("VALID_LCLDOMID", ",oparms:[{av:'A1130LclDomId',fld:'LCLDOMID',pic:'ZZZZZ9'},{av:'A1131LclDomNom',fld:'LCLDOMNOM',pic:''},{av:'A1126PaiDomId',fld:'PAIDOMID',pic:''},{av:'A1128DptDomId',fld:'DPTDOMID',pic:'ZZ9'},{av:'A1127PaiDomNom',fld:'PAIDOMNOM',pic:''},{av:'A1129DptDomNom',fld:'DPTDOMNOM',pic:''},{av:'AV50ALclDomId',fld:'vALCLDOMID',pic:'ZZZZZ9'},{av:'h1130LclDomId'}]}");
            setEventMetadata("VALID_FUNCP", "{handler:'Valid_Funcp',iparms:[{av:'O534FunCp'},{av:'A534FunCp',fld:'FUNCP',pic:'ZZZZZZZ9'},{av:'AV40AFunCP',fld:'vAFUNCP',pic:'ZZZZZZZ9'}]");
            setEventMetadata("VALID_FUNCP", ",oparms:[{av:'AV40AFunCP',fld:'vAFUNCP',pic:'ZZZZZZZ9'}]}");
            setEventMetadata("VALID_FUNTELEF", "{handler:'Valid_Funtelef',iparms:[{av:'O500FunTelef'},{av:'A500FunTelef',fld:'FUNTELEF',pic:''},{av:'AV49AFunTelef',fld:'vAFUNTELEF',pic:''}]");
            setEventMetadata("VALID_FUNTELEF", ",oparms:[{av:'AV49AFunTelef',fld:'vAFUNTELEF',pic:''}]}");
            setEventMetadata("VALID_FUNCELULAR", "{handler:'Valid_Funcelular',iparms:[{av:'O1379FunCelular'},{av:'A1379FunCelular',fld:'FUNCELULAR',pic:''},{av:'AV39AFunCelular',fld:'vAFUNCELULAR',pic:''}]");
            setEventMetadata("VALID_FUNCELULAR", ",oparms:[{av:'AV39AFunCelular',fld:'vAFUNCELULAR',pic:''}]}");
            setEventMetadata("VALID_FUNEMAIL", "{handler:'Valid_Funemail',iparms:[{av:'O535FunEmail'},{av:'A535FunEmail',fld:'FUNEMAIL',pic:''},{av:'AV42AFunEmail',fld:'vAFUNEMAIL',pic:''}]");
            setEventMetadata("VALID_FUNEMAIL", ",oparms:[{av:'AV42AFunEmail',fld:'vAFUNEMAIL',pic:''}]}");
            setEventMetadata("VALID_FUNEMAILIN", "{handler:'Valid_Funemailin',iparms:[{av:'O1568FunEmailIn'},{av:'A1568FunEmailIn',fld:'FUNEMAILIN',pic:''},{av:'AV76AFunEmailInst',fld:'vAFUNEMAILINST',pic:''}]");
            setEventMetadata("VALID_FUNEMAILIN", ",oparms:[{av:'AV76AFunEmailInst',fld:'vAFUNEMAILINST',pic:''}]}");
            // VALID_FUNNACIM sends FUNEDAD and gets it back, so the FUNEDAD value on the form is
            // refreshed whenever FUNNACIM is validated.
            setEventMetadata("VALID_FUNNACIM", "{handler:'Valid_Funnacim',iparms:[{av:'O503FunNacim'},{av:'A503FunNacim',fld:'FUNNACIM',pic:''},{av:'A1170FunEdad',fld:'FUNEDAD',pic:'ZZ9'},{av:'AV44AFunNacim',fld:'vAFUNNACIM',pic:''}]");
            setEventMetadata("VALID_FUNNACIM", ",oparms:[{av:'A1170FunEdad',fld:'FUNEDAD',pic:'ZZ9'},{av:'AV44AFunNacim',fld:'vAFUNNACIM',pic:''}]}");
            // Same shape as VALID_LCLDOMID, applied to the LCLNAC, PAINAC and DPTNAC fields with
            // h1119LclNacId.
            setEventMetadata("VALID_LCLNACID", "{handler:'Valid_Lclnacid',iparms:[{av:'O1119LclNacId'},{av:'h1119LclNacId'},{av:'A1119LclNacId',fld:'LCLNACID',pic:'ZZZZZ9'},{av:'A1122PaiNacId',fld:'PAINACID',pic:''},{av:'A1124DptNacId',fld:'DPTNACID',pic:'ZZ9'},{av:'A1120LclNacNom',fld:'LCLNACNOM',pic:''},{av:'A1123PaiNacNom',fld:'PAINACNOM',pic:''},{av:'A1125DptNacNom',fld:'DPTNACNOM',pic:''},{av:'AV51ALclNacId',fld:'vALCLNACID',pic:'ZZZZZ9'}]");
            setEventMetadata("VALID_LCLNACID", ",oparms:[{av:'A1119LclNacId',fld:'LCLNACID',pic:'ZZZZZ9'},{av:'A1120LclNacNom',fld:'LCLNACNOM',pic:''},{av:'A1122PaiNacId',fld:'PAINACID',pic:''},{av:'A1124DptNacId',fld:'DPTNACID',pic:'ZZ9'},{av:'A1123PaiNacNom',fld:'PAINACNOM',pic:''},{av:'A1125DptNacNom',fld:'DPTNACNOM',pic:''},{av:'AV51ALclNacId',fld:'vALCLNACID',pic:'ZZZZZ9'},{av:'h1119LclNacId'}]}");
        }

        /// <summary>
        /// Ends the component's request. Output is flushed first, before anything is closed.
        /// Cursors are closed next. Connections are closed only when IsMain is true; otherwise they
        /// stay open for whatever owns the context.
        /// </summary>
        public override void cleanup()
        {
            base.flushBuffer();
            CloseOpenCursors();
            if (IsMain)
            {
                context.CloseConnections();
            }
        }

        /// <summary>
        /// Closes thirteen numbered cursors on pr_default. A cursor opened on pr_default under a
        /// number missing from this list is not released by cleanup, so any new cursor number needs
        /// a close call added here.
        /// </summary>
        protected void CloseOpenCursors()
        {
            pr_default.close(1);
            pr_default.close(69);
            pr_default.close(27);
            pr_default.close(65);
            pr_default.close(30);
            pr_default.close(70);
            pr_default.close(28);
            pr_default.close(71);
            pr_default.close(29);
            pr_default.close(66);
            pr_default.close(31);
            pr_default.close(67);
            pr_default.close(32);
        }
    }
}
