/*
 * Returns the last cant characters of a string, trimmed. executePrivate works out the 1-based
 * start position from the string's length. It either takes everything from that position on or,
 * when cant is longer than the string, returns the input whole. execute and executeUdp copy the
 * result out of AV9out, and executeSubmit runs a separate instance on the thread pool.
 */
using System;
using System.Threading;
using GeneXus.Application;
using GeneXus.Data.NTier;
using GeneXus.Procedure;
using GeneXus.Utils;

namespace GeneXus.Programs
{
    public class psubstrright : GXProcedure
    {
        private short AV10cant;
        private short AV11inicio;
        private string AV8in;
        private string AV9out;
        private string aP2_out;

        public psubstrright()
        {
            context = new GxContext();
            DataStoreUtil.LoadDataStores(context);
            IsMain = true;
            context.SetDefaultTheme("Humano");
        }

        public psubstrright(IGxContext context)
        {
            this.context = context;
            IsMain = false;
        }

        public void execute(string aP0_in, short aP1_cant, out string aP2_out)
        {
            AV8in = aP0_in;
            AV10cant = aP1_cant;
            AV9out = "";
            initialize();
            executePrivate();
            aP2_out = AV9out;
        }

        public string executeUdp(string aP0_in, short aP1_cant)
        {
            execute(aP0_in, aP1_cant, out aP2_out);
            return AV9out;
        }

        public void executeSubmit(string aP0_in, short aP1_cant, out string aP2_out)
        {
            psubstrright objpsubstrright = new psubstrright();
            objpsubstrright.AV8in = aP0_in;
            objpsubstrright.AV10cant = aP1_cant;
            objpsubstrright.AV9out = "";
            objpsubstrright.context.SetSubmitInitialConfig(context);
            objpsubstrright.initialize();
            ThreadPool.QueueUserWorkItem(PropagateCulture(new WaitCallback(executePrivateCatch)), objpsubstrright);
            aP2_out = AV9out;
        }

        private void executePrivateCatch(object stateInfo)
        {
            try
            {
                ((psubstrright)stateInfo).executePrivate();
            }
            catch (Exception e)
            {
                GXUtil.SaveToEventLog("Design", e);
                throw;
            }
        }

        private void executePrivate()
        {
            // The start is length + 1 - cant. For abcdef and cant 3 that is 6 + 1 - 3 = 4, so the
            // text from position 4 on, def, is kept.
            AV11inicio = (short)(StringUtil.Len(AV8in) + 1 - AV10cant);
            if ((AV11inicio > 0))
            {
                // A length of 9999 reaches past the end of any shorter string. The Trim applies
                // only on this branch, so a whole-string result keeps its blanks.
                AV9out = StringUtil.Trim(StringUtil.Substring(AV8in, (int)(AV11inicio), 9999));
            }
            else
            {
                // Reached when cant exceeds the length; for example, abc with cant 5 gives a start
                // of 3 + 1 - 5 = -1.
                AV9out = AV8in;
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

        /// <summary>
        /// Clears the output and the error code; the input and cant set by execute are left as they
        /// are.
        /// </summary>
        public override void initialize()
        {
            AV9out = "";
            context.Gx_err = 0;
        }

    }

}
