/*
 * Decrypts an encrypted text with a fixed key through the framework's Decrypt64 and returns the
 * plain text. execute stores the input, clears the output, runs executePrivate and copies AV8Texto
 * to the out parameter. executeUdp returns that same field, and executeSubmit runs a separate
 * instance on the thread pool with its own context.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
    public class pdecryp64 : GXProcedure
    {
        private string AV9textoEnc;
        private string AV8Texto;
        private string aP1_Texto;

        public pdecryp64()
        {
            // Standalone use creates and owns a context, so cleanup closes its connections; the
            // other constructor shares the caller's context and leaves them open.
            context = new GxContext();
            DataStoreUtil.LoadDataStores(context);
            IsMain = true;
            context.SetDefaultTheme("Humano");
        }

        public pdecryp64(IGxContext context)
        {
            this.context = context;
            IsMain = false;
        }

        public void execute(string aP0_textoEnc, out string aP1_Texto)
        {
            AV9textoEnc = aP0_textoEnc;
            AV8Texto = "";
            initialize();
            executePrivate();
            aP1_Texto = AV8Texto;
        }

        public string executeUdp(string aP0_textoEnc)
        {
            execute(aP0_textoEnc, out aP1_Texto);
            return AV8Texto;
        }

        public void executeSubmit(string aP0_textoEnc, out string aP1_Texto)
        {
            pdecryp64 objpdecryp64 = new pdecryp64();
            objpdecryp64.AV9textoEnc = aP0_textoEnc;
            objpdecryp64.AV8Texto = "";
            objpdecryp64.context.SetSubmitInitialConfig(context);
            objpdecryp64.initialize();
            ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpdecryp64);
            aP1_Texto = AV8Texto;
        }

        private void executePrivateCatch(object stateInfo)
        {
            try
            {
                ((pdecryp64)stateInfo).executePrivate();
            }
            catch (Exception e)
            {
                GXUtil.SaveToEventLog("Design", e);
                throw;
            }
        }

        private void executePrivate()
        {
            // The key is a literal, so a text decrypts here only if it was encrypted with the same
            // key. pmanuclave relies on this in mode D to read back keys it built with pencryp64.
            AV8Texto = Decrypt64(AV9textoEnc, "<ENCRYPTION_KEY>");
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

        /// <summary>
        /// Clears the output and the context's error code before each run. execute calls it after
        /// storing the input, so AV9textoEnc is kept.
        /// </summary>
        public override void initialize()
        {
            AV8Texto = "";
            context.Gx_err = 0;
        }

    }

}
