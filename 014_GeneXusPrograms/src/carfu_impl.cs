/*
 * Registers how a web data-entry page's client events map to server handlers, and releases the
 * page's data resources when a request ends. InitializeDynEvents gives each named event, such as
 * ENTER, REFRESH, AFTER TRN, the 'AYUDACAUSALBAJA' action and the per-field VALID_ events, a
 * handler name, the screen values it sends in (iparms) and the values it sends back (oparms).
 * cleanup flushes the response buffer and then closes a fixed set of cursors through
 * CloseOpenCursors. It closes the context's connections only when this instance is the main one.
 */
using GeneXus.Data;
using GeneXus.Data.NTier;

namespace GeneXus.Programs
{
    public partial class carfu : GeneXus.Http.GXDataArea, System.Web.SessionState.IRequiresSessionState
    {
        /// <summary>
        /// Each event is registered by two setEventMetadata calls under the same key. The first
        /// string opens the descriptor with the handler and iparms and leaves the object unclosed.
        /// The second starts with ",oparms" and ends with "]}". The two fragments only form a
        /// balanced object when joined in this order, so keep both calls together and in sequence
        /// when editing an event. Every event here lists dynAreaIdRel and A1485AreaIdRel in both
        /// its iparms and its oparms.
        /// </summary>
        public override void InitializeDynEvents()
        {

            // ENTER posts the whole form (postForm:true) to UserMainFullajax. Gx_mode, A81FunId
            // and AV7FunAL carry hsh:true, unlike the other values. Each pic gives the value's
            // picture: for example, 'ZZZZZZZZ9' has nine digit positions for A81FunId, while '@!'
            // is used on the mode and the text combos.
            setEventMetadata("ENTER", @"{handler:'UserMainFullajax',iparms:[{postForm:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'A81FunId',fld:'FUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'AV7FunAL',fld:'vFUNAL',pic:'ZZ9',hsh:true},{av:'dynAreaIdRel'},{av:'A1485AreaIdRel',fld:'AREAIDREL',pic:'ZZZ9'}]");
            setEventMetadata("ENTER", @",oparms:[{av:'dynAreaIdRel'},{av:'A1485AreaIdRel',fld:'AREAIDREL',pic:'ZZZ9'}]}");
            // REFRESH sends the same three hsh-marked keys as ENTER, in a different order, but
            // without postForm, so only the listed values travel with it.
            setEventMetadata("REFRESH", @"{handler:'Refresh',iparms:[{av:'A81FunId',fld:'FUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'AV7FunAL',fld:'vFUNAL',pic:'ZZ9',hsh:true},{av:'dynAreaIdRel'},{av:'A1485AreaIdRel',fld:'AREAIDREL',pic:'ZZZ9'}]");
            setEventMetadata("REFRESH", @",oparms:[{av:'dynAreaIdRel'},{av:'A1485AreaIdRel',fld:'AREAIDREL',pic:'ZZZ9'}]}");
            // AFTER TRN sends almost the whole record, including position, combos, dates and the
            // termination cause, alongside the AV…A variables. It returns only the department
            // combo, the position id and the area combo, so those are the only screen values this
            // handler can change.
            setEventMetadata("AFTER TRN", @"{handler:'E133S2',iparms:[{av:'A125FunCarId',fld:'FUNCARID',pic:'ZZZ9'},{av:'dynDeptoIdRel'},{av:'A1484DeptoIdRel',fld:'DEPTOIDREL',pic:'ZZZ9'},{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'A81FunId',fld:'FUNID',pic:'ZZZZZZZZ9',hsh:true},{av:'A82FunAL',fld:'FUNAL',pic:'ZZ9'},{av:'A126FunCarDesc',fld:'FUNCARDESC',pic:''},{av:'cmbFunAdmObr'},{av:'A121FunAdmObr',fld:'FUNADMOBR',pic:'@!'},{av:'cmbFunMenJor'},{av:'A122FunMenJor',fld:'FUNMENJOR',pic:'@!'},{av:'A129TraId',fld:'TRAID',pic:'ZZ9'},{av:'A130TraDesc',fld:'TRADESC',pic:''},{av:'A145FunFecIngr',fld:'FUNFECINGR',pic:''},{av:'A185FunContVto',fld:'FUNCONTVTO',pic:''},{av:'A151FunFecBaja',fld:'FUNFECBAJA',pic:''},{av:'A152FunCauBaja',fld:'FUNCAUBAJA',pic:'Z9'},{av:'AV17AFunCarId',fld:'vAFUNCARID',pic:'ZZZ9'},{av:'AV16AFunAdmObr',fld:'vAFUNADMOBR',pic:'@!'},{av:'AV22AFunMenJor',fld:'vAFUNMENJOR',pic:'@!'},{av:'AV23ATraId',fld:'vATRAID',pic:'ZZ9'},{av:'AV21AFunFecIngreso',fld:'vAFUNFECINGRESO',pic:''},{av:'AV19AFunContVto',fld:'vAFUNCONTVTO',pic:''},{av:'AV20AFunFecBaja',fld:'vAFUNFECBAJA',pic:''},{av:'AV18AFunCauBaja',fld:'vAFUNCAUBAJA',pic:'Z9'},{av:'dynAreaIdRel'},{av:'A1485AreaIdRel',fld:'AREAIDREL',pic:'ZZZ9'}]");
            setEventMetadata("AFTER TRN", @",oparms:[{av:'dynDeptoIdRel'},{av:'A1484DeptoIdRel',fld:'DEPTOIDREL',pic:'ZZZ9'},{av:'A125FunCarId',fld:'FUNCARID',pic:'ZZZ9'},{av:'dynAreaIdRel'},{av:'A1485AreaIdRel',fld:'AREAIDREL',pic:'ZZZ9'}]}");
            // The help action sends and returns nothing beyond the area combo that every event
            // carries.
            setEventMetadata("'AYUDACAUSALBAJA'", @"{handler:'E113S20',iparms:[{av:'dynAreaIdRel'},{av:'A1485AreaIdRel',fld:'AREAIDREL',pic:'ZZZ9'}]");
            setEventMetadata("'AYUDACAUSALBAJA'", @",oparms:[{av:'dynAreaIdRel'},{av:'A1485AreaIdRel',fld:'AREAIDREL',pic:'ZZZ9'}]}");
            // VALID_FUNID sends no employee field at all, only the area combo common to every
            // event.
            setEventMetadata("VALID_FUNID", @"{handler:'Valid_Funid',iparms:[{av:'dynAreaIdRel'},{av:'A1485AreaIdRel',fld:'AREAIDREL',pic:'ZZZ9'}]");
            setEventMetadata("VALID_FUNID", @",oparms:[{av:'dynAreaIdRel'},{av:'A1485AreaIdRel',fld:'AREAIDREL',pic:'ZZZ9'}]}");
            // From here on, most field validators follow one pattern: the O-prefixed entry, which
            // has no fld and so no form field, is sent next to the A-prefixed field value. The
            // handler returns the matching AV…A variable, here AV25AFunAl from O82FunAL and
            // A82FunAL. Gx_mode is sent only to this validator.
            setEventMetadata("VALID_FUNAL", @"{handler:'Valid_Funal',iparms:[{av:'Gx_mode',fld:'vMODE',pic:'@!',hsh:true},{av:'O82FunAL'},{av:'A82FunAL',fld:'FUNAL',pic:'ZZ9'},{av:'dynDeptoIdRel'},{av:'A1484DeptoIdRel',fld:'DEPTOIDREL',pic:'ZZZ9'},{av:'AV25AFunAl',fld:'vAFUNAL',pic:'ZZ9'},{av:'dynAreaIdRel'},{av:'A1485AreaIdRel',fld:'AREAIDREL',pic:'ZZZ9'}]");
            setEventMetadata("VALID_FUNAL", @",oparms:[{av:'AV25AFunAl',fld:'vAFUNAL',pic:'ZZ9'},{av:'dynAreaIdRel'},{av:'A1485AreaIdRel',fld:'AREAIDREL',pic:'ZZZ9'}]}");
            // Besides AV17AFunCarId, this validator returns A126FunCarDesc, so a changed position
            // id also refreshes its description on screen.
            setEventMetadata("VALID_FUNCARID", @"{handler:'Valid_Funcarid',iparms:[{av:'O125FunCarId'},{av:'A125FunCarId',fld:'FUNCARID',pic:'ZZZ9'},{av:'dynDeptoIdRel'},{av:'A1484DeptoIdRel',fld:'DEPTOIDREL',pic:'ZZZ9'},{av:'A126FunCarDesc',fld:'FUNCARDESC',pic:''},{av:'AV17AFunCarId',fld:'vAFUNCARID',pic:'ZZZ9'},{av:'dynAreaIdRel'},{av:'A1485AreaIdRel',fld:'AREAIDREL',pic:'ZZZ9'}]");
            setEventMetadata("VALID_FUNCARID", @",oparms:[{av:'A126FunCarDesc',fld:'FUNCARDESC',pic:''},{av:'AV17AFunCarId',fld:'vAFUNCARID',pic:'ZZZ9'},{av:'dynAreaIdRel'},{av:'A1485AreaIdRel',fld:'AREAIDREL',pic:'ZZZ9'}]}");
            // The combo controls cmbFunAdmObr and cmbFunMenJor are sent with their field values,
            // so their validators can read the combo state as well as the selected value.
            setEventMetadata("VALID_FUNADMOBR", @"{handler:'Valid_Funadmobr',iparms:[{av:'O121FunAdmObr'},{av:'cmbFunAdmObr'},{av:'A121FunAdmObr',fld:'FUNADMOBR',pic:'@!'},{av:'dynDeptoIdRel'},{av:'A1484DeptoIdRel',fld:'DEPTOIDREL',pic:'ZZZ9'},{av:'AV16AFunAdmObr',fld:'vAFUNADMOBR',pic:'@!'},{av:'dynAreaIdRel'},{av:'A1485AreaIdRel',fld:'AREAIDREL',pic:'ZZZ9'}]");
            setEventMetadata("VALID_FUNADMOBR", @",oparms:[{av:'AV16AFunAdmObr',fld:'vAFUNADMOBR',pic:'@!'},{av:'dynAreaIdRel'},{av:'A1485AreaIdRel',fld:'AREAIDREL',pic:'ZZZ9'}]}");
            setEventMetadata("VALID_FUNMENJOR", @"{handler:'Valid_Funmenjor',iparms:[{av:'O122FunMenJor'},{av:'cmbFunMenJor'},{av:'A122FunMenJor',fld:'FUNMENJOR',pic:'@!'},{av:'dynDeptoIdRel'},{av:'A1484DeptoIdRel',fld:'DEPTOIDREL',pic:'ZZZ9'},{av:'AV22AFunMenJor',fld:'vAFUNMENJOR',pic:'@!'},{av:'dynAreaIdRel'},{av:'A1485AreaIdRel',fld:'AREAIDREL',pic:'ZZZ9'}]");
            setEventMetadata("VALID_FUNMENJOR", @",oparms:[{av:'AV22AFunMenJor',fld:'vAFUNMENJOR',pic:'@!'},{av:'dynAreaIdRel'},{av:'A1485AreaIdRel',fld:'AREAIDREL',pic:'ZZZ9'}]}");
            // Among the VALID_ events, only the area validator lists dynDeptoIdRel and
            // A1484DeptoIdRel in its oparms. Changing the area is therefore the only field
            // validation that can rewrite the department combo, along with the area description
            // A1487AreaIdRelD.
            setEventMetadata("VALID_AREAIDREL", @"{handler:'Valid_Areaidrel',iparms:[{av:'dynDeptoIdRel'},{av:'A1484DeptoIdRel',fld:'DEPTOIDREL',pic:'ZZZ9'},{av:'A1487AreaIdRelD',fld:'AREAIDRELD',pic:''},{av:'dynAreaIdRel'},{av:'A1485AreaIdRel',fld:'AREAIDREL',pic:'ZZZ9'}]");
            setEventMetadata("VALID_AREAIDREL", @",oparms:[{av:'A1487AreaIdRelD',fld:'AREAIDRELD',pic:''},{av:'dynDeptoIdRel'},{av:'A1484DeptoIdRel',fld:'DEPTOIDREL',pic:'ZZZ9'},{av:'dynAreaIdRel'},{av:'A1485AreaIdRel',fld:'AREAIDREL',pic:'ZZZ9'}]}");
            // Returns the department description A1489DeptoRelDe but not the department combo
            // itself.
            setEventMetadata("VALID_DEPTOIDREL", @"{handler:'Valid_Deptoidrel',iparms:[{av:'dynDeptoIdRel'},{av:'A1484DeptoIdRel',fld:'DEPTOIDREL',pic:'ZZZ9'},{av:'A1489DeptoRelDe',fld:'DEPTORELDE',pic:''},{av:'dynAreaIdRel'},{av:'A1485AreaIdRel',fld:'AREAIDREL',pic:'ZZZ9'}]");
            setEventMetadata("VALID_DEPTOIDREL", @",oparms:[{av:'A1489DeptoRelDe',fld:'DEPTORELDE',pic:''},{av:'dynAreaIdRel'},{av:'A1485AreaIdRel',fld:'AREAIDREL',pic:'ZZZ9'}]}");
            // Like the position validator, this one returns a description, A130TraDesc, alongside
            // AV23ATraId.
            setEventMetadata("VALID_TRAID", @"{handler:'Valid_Traid',iparms:[{av:'O129TraId'},{av:'A129TraId',fld:'TRAID',pic:'ZZ9'},{av:'dynDeptoIdRel'},{av:'A1484DeptoIdRel',fld:'DEPTOIDREL',pic:'ZZZ9'},{av:'A130TraDesc',fld:'TRADESC',pic:''},{av:'AV23ATraId',fld:'vATRAID',pic:'ZZ9'},{av:'dynAreaIdRel'},{av:'A1485AreaIdRel',fld:'AREAIDREL',pic:'ZZZ9'}]");
            setEventMetadata("VALID_TRAID", @",oparms:[{av:'A130TraDesc',fld:'TRADESC',pic:''},{av:'AV23ATraId',fld:'vATRAID',pic:'ZZ9'},{av:'dynAreaIdRel'},{av:'A1485AreaIdRel',fld:'AREAIDREL',pic:'ZZZ9'}]}");
            setEventMetadata("VALID_FUNFECINGR", @"{handler:'Valid_Funfecingr',iparms:[{av:'O145FunFecIngr'},{av:'A145FunFecIngr',fld:'FUNFECINGR',pic:''},{av:'dynDeptoIdRel'},{av:'A1484DeptoIdRel',fld:'DEPTOIDREL',pic:'ZZZ9'},{av:'AV21AFunFecIngreso',fld:'vAFUNFECINGRESO',pic:''},{av:'dynAreaIdRel'},{av:'A1485AreaIdRel',fld:'AREAIDREL',pic:'ZZZ9'}]");
            setEventMetadata("VALID_FUNFECINGR", @",oparms:[{av:'AV21AFunFecIngreso',fld:'vAFUNFECINGRESO',pic:''},{av:'dynAreaIdRel'},{av:'A1485AreaIdRel',fld:'AREAIDREL',pic:'ZZZ9'}]}");
            setEventMetadata("VALID_FUNCONTVTO", @"{handler:'Valid_Funcontvto',iparms:[{av:'O185FunContVto'},{av:'A185FunContVto',fld:'FUNCONTVTO',pic:''},{av:'dynDeptoIdRel'},{av:'A1484DeptoIdRel',fld:'DEPTOIDREL',pic:'ZZZ9'},{av:'AV19AFunContVto',fld:'vAFUNCONTVTO',pic:''},{av:'dynAreaIdRel'},{av:'A1485AreaIdRel',fld:'AREAIDREL',pic:'ZZZ9'}]");
            setEventMetadata("VALID_FUNCONTVTO", @",oparms:[{av:'AV19AFunContVto',fld:'vAFUNCONTVTO',pic:''},{av:'dynAreaIdRel'},{av:'A1485AreaIdRel',fld:'AREAIDREL',pic:'ZZZ9'}]}");
            // The termination-date validator also receives A118FunActEgr and the hire date
            // A145FunFecIngr. Its check can therefore depend on those two values, not only on the
            // date being entered.
            setEventMetadata("VALID_FUNFECBAJA", @"{handler:'Valid_Funfecbaja',iparms:[{av:'O151FunFecBaja'},{av:'A151FunFecBaja',fld:'FUNFECBAJA',pic:''},{av:'A118FunActEgr',fld:'FUNACTEGR',pic:'@!'},{av:'A145FunFecIngr',fld:'FUNFECINGR',pic:''},{av:'dynDeptoIdRel'},{av:'A1484DeptoIdRel',fld:'DEPTOIDREL',pic:'ZZZ9'},{av:'AV20AFunFecBaja',fld:'vAFUNFECBAJA',pic:''},{av:'dynAreaIdRel'},{av:'A1485AreaIdRel',fld:'AREAIDREL',pic:'ZZZ9'}]");
            setEventMetadata("VALID_FUNFECBAJA", @",oparms:[{av:'AV20AFunFecBaja',fld:'vAFUNFECBAJA',pic:''},{av:'dynAreaIdRel'},{av:'A1485AreaIdRel',fld:'AREAIDREL',pic:'ZZZ9'}]}");
            // The termination-cause validator receives nearly every record field, both dates among
            // them, yet returns only AV18AFunCauBaja and the area combo.
            setEventMetadata("VALID_FUNCAUBAJA", @"{handler:'Valid_Funcaubaja',iparms:[{av:'A82FunAL',fld:'FUNAL',pic:'ZZ9'},{av:'A125FunCarId',fld:'FUNCARID',pic:'ZZZ9'},{av:'cmbFunAdmObr'},{av:'A121FunAdmObr',fld:'FUNADMOBR',pic:'@!'},{av:'cmbFunMenJor'},{av:'A122FunMenJor',fld:'FUNMENJOR',pic:'@!'},{av:'A129TraId',fld:'TRAID',pic:'ZZ9'},{av:'A145FunFecIngr',fld:'FUNFECINGR',pic:''},{av:'A185FunContVto',fld:'FUNCONTVTO',pic:''},{av:'O152FunCauBaja'},{av:'A152FunCauBaja',fld:'FUNCAUBAJA',pic:'Z9'},{av:'A151FunFecBaja',fld:'FUNFECBAJA',pic:''},{av:'dynDeptoIdRel'},{av:'A1484DeptoIdRel',fld:'DEPTOIDREL',pic:'ZZZ9'},{av:'AV18AFunCauBaja',fld:'vAFUNCAUBAJA',pic:'Z9'},{av:'dynAreaIdRel'},{av:'A1485AreaIdRel',fld:'AREAIDREL',pic:'ZZZ9'}]");
            setEventMetadata("VALID_FUNCAUBAJA", @",oparms:[{av:'AV18AFunCauBaja',fld:'vAFUNCAUBAJA',pic:'Z9'},{av:'dynAreaIdRel'},{av:'A1485AreaIdRel',fld:'AREAIDREL',pic:'ZZZ9'}]}");
            return;
        }

        /// <summary>
        /// Flushing runs before the cursors close, so buffered output is written out first. When
        /// base.IsMain is false, connections are left open and only this page's cursors are
        /// released.
        /// </summary>
        public override void cleanup()
        {
            base.flushBuffer();
            CloseOpenCursors();
            if (base.IsMain)
            {
                context.CloseConnections();
            }
            return;
        }

        /// <summary>
        /// Closes pr_default cursors 1, 19, 18, 20 and 21 by index, in that order. Any other cursor
        /// index used on pr_default is not closed by this method.
        /// </summary>
        protected void CloseOpenCursors()
        {
            pr_default.close(1);
            pr_default.close(19);
            pr_default.close(18);
            pr_default.close(20);
            pr_default.close(21);
        }
    } // End class
} // End namespace
