/*
 * Startup paths for the capalin web component: the full-ajax entry initializes environment and
 * transaction state, runs the same standalone startup as UserMain, then draws and closes the form.
 */
using System.Runtime.CompilerServices;
using System.Web.UI;
using System.Web.UI.WebControls;
using GeneXus.Application;
using GeneXus.Cache;
using GeneXus.Data;
using GeneXus.Db;
using GeneXus.Http;
using GeneXus.Mail;
using GeneXus.Procedure;
using GeneXus.Reorg;
using GeneXus.Utils;
using GeneXus.Web.Security;

namespace GeneXus.Programs.plancapacitacion {
	public partial class capalin : GXWebComponent, System.Web.SessionState.IRequiresSessionState
	{
		protected void UserMain( )
		{
			this.standaloneStartup( ) ;
		}

		protected void UserMainFullajax( )
		{
			INITENV();
			INITTRN();
			this.UserMain();

			this.Draw();
			SendCloseFormHiddens();
		}

		protected void standaloneStartup( )
		{
			// Server startup is skipped when a prefix is set and nDraw is not 1; otherwise it runs
			// only while nDoneStart is 0.
			if ( ! ( ( StringUtil.Len( sPrefix ) != 0 ) && ( nDraw != 1 ) ) )
			{
				if ( nDoneStart == 0 )
				{
					standaloneStartupServer( ) ;
				}

			}

			disable_std_buttons( ) ;
			enableDisable( ) ;
			// Button and enable state are set before processing runs.
			this.Process();
		}
	}
}
