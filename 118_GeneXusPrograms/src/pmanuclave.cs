/*
 * Builds or reads back an encrypted key that packs a type code, an application id and a number. In
 * mode A, executePrivate lays out a fixed-width plain text from tipo, AplId and Numero and
 * replaces UClave with its pencryp64 encryption. In mode D, it decrypts UClave with pdecryp64 and
 * splits the plain text back into tipo, AplId and Numero. All four values travel by ref, so
 * execute copies them in, runs initialize and executePrivate, and copies them back out. Any mode
 * other than A or D returns them unchanged.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
    public class pmanuclave : GXProcedure
    {
        private short AV8Numero;
        private string AV14modo;
        private string AV9tipo;
        private string AV10AplId;
        private string AV11UClave;
        private string AV12UClaveAux;
        /// <summary>
        /// Scratch holder for the out result of the encrypt and decrypt calls before it is copied
        /// into the real field.
        /// </summary>
        private string GXt_char1;
        private string aP1_tipo;
        private string aP2_AplId;
        private short aP3_Numero;
        private string aP4_UClave;

        public pmanuclave()
        {
            context = new GxContext();
            DataStoreUtil.LoadDataStores(context);
            IsMain = true;
            context.SetDefaultTheme("Humano");
        }

        public pmanuclave(IGxContext context)
        {
            this.context = context;
            IsMain = false;
        }

        public void execute(string aP0_modo, ref string aP1_tipo, ref string aP2_AplId, ref short aP3_Numero, ref string aP4_UClave)
        {
            AV14modo = aP0_modo;
            AV9tipo = aP1_tipo;
            AV10AplId = aP2_AplId;
            AV8Numero = aP3_Numero;
            AV11UClave = aP4_UClave;
            initialize();
            executePrivate();
            aP1_tipo = AV9tipo;
            aP2_AplId = AV10AplId;
            aP3_Numero = AV8Numero;
            aP4_UClave = AV11UClave;
        }

        public string executeUdp(string aP0_modo, ref string aP1_tipo, ref string aP2_AplId, ref short aP3_Numero)
        {
            execute(aP0_modo, ref aP1_tipo, ref aP2_AplId, ref aP3_Numero, ref aP4_UClave);
            return AV11UClave;
        }

        public void executeSubmit(string aP0_modo, ref string aP1_tipo, ref string aP2_AplId, ref short aP3_Numero, ref string aP4_UClave)
        {
            pmanuclave objpmanuclave = new pmanuclave();
            objpmanuclave.AV14modo = aP0_modo;
            objpmanuclave.AV9tipo = aP1_tipo;
            objpmanuclave.AV10AplId = aP2_AplId;
            objpmanuclave.AV8Numero = aP3_Numero;
            objpmanuclave.AV11UClave = aP4_UClave;
            objpmanuclave.context.SetSubmitInitialConfig(context);
            objpmanuclave.initialize();
            ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpmanuclave);
            aP1_tipo = AV9tipo;
            aP2_AplId = AV10AplId;
            aP3_Numero = AV8Numero;
            aP4_UClave = AV11UClave;
        }

        private void executePrivateCatch(object stateInfo)
        {
            try
            {
                ((pmanuclave)stateInfo).executePrivate();
            }
            catch (Exception e)
            {
                GXUtil.SaveToEventLog("Design", e);
                throw;
            }
        }

        private void executePrivate()
        {
            // Any tipo other than NU, AP or UA leaves UClave as it was passed in.
            if ((StringUtil.StrCmp(AV14modo, "A") == 0))
            {
                if ((StringUtil.StrCmp(AV9tipo, "NU") == 0))
                {
                    // NU keys carry only the two-letter type, with no application id or number.
                    AV11UClave = "NU";
                    GXt_char1 = AV11UClave;
                    new pencryp64(context).execute(  AV11UClave, out  GXt_char1) ;
                    AV11UClave = GXt_char1;
                }
                else
                {
                    if ((StringUtil.StrCmp(AV9tipo, "AP") == 0))
                    {
                        // AplId is right-padded with spaces to 10 characters, so an id of up to 10
                        // characters keeps anything after it starting at position 13.
                        AV11UClave = "AP" + StringUtil.PadR(AV10AplId, 10, " ");
                        GXt_char1 = AV11UClave;
                        new pencryp64(context).execute(  AV11UClave, out  GXt_char1) ;
                        AV11UClave = GXt_char1;
                    }
                    else
                    {
                        if ((StringUtil.StrCmp(AV9tipo, "UA") == 0))
                        {
                            // For example, AplId VENTAS and Numero 7 give UA, then VENTAS plus
                            // four spaces, then three spaces and 7. That makes 16 characters in
                            // all before encryption.
                            AV11UClave = "UA" + StringUtil.PadR(AV10AplId, 10, " ") + StringUtil.PadL(StringUtil.Str( AV8Numero, 4, 0), 4, " ");
                            GXt_char1 = AV11UClave;
                            new pencryp64(context).execute(  AV11UClave, out  GXt_char1) ;
                            AV11UClave = GXt_char1;
                        }
                    }
                }
            }
            else
            {
                if ((StringUtil.StrCmp(AV14modo, "D") == 0))
                {
                    GXt_char1 = AV12UClaveAux;
                    new pdecryp64(context).execute(  AV11UClave, out  GXt_char1) ;
                    AV12UClaveAux = GXt_char1;
                    // Positions are 1-based and mirror the A layout: 1-2 hold the type, 3-12 the
                    // application id with its padding spaces still in place, and 13-16 the
                    // right-aligned number that Val parses back into Numero.
                    AV9tipo = StringUtil.Substring(AV12UClaveAux, 1, 2);
                    AV10AplId = StringUtil.Substring(AV12UClaveAux, 3, 10);
                    AV8Numero = (short)(NumberUtil.Val( StringUtil.Substring(AV12UClaveAux, 13, 4), "."));
                }
            }
            this.cleanup();
        }

        public override void cleanup()
        {
            CloseOpenCursors();
            if (IsMain)
            {
                context.CloseConnections();
            }
            ExitApp();
        }

        protected void CloseOpenCursors()
        {
        }

        public override void initialize()
        {
            AV12UClaveAux = "";
            GXt_char1 = "";
            context.Gx_err = 0;
        }

    }

}
