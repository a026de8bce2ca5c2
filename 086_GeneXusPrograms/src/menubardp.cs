/*
 * Builds a toolbar menu tree for one user from a global settings object. Module flags such as
 * gxTpr_Rgfichafuncional decide whether whole top-level menus appear, and single characters at
 * fixed positions of the gxTpr_Permisos string ("S", "M", "C" or "N") decide which entries appear
 * inside them. Callers enter through execute, executeUdp or executeSubmit; each stores the
 * settings, creates an empty SdtgxuiToolbar and calls initialize, and then executePrivate appends
 * items in a fixed order and ends by calling cleanup. Nesting is tracked by four reusable item
 * fields, one per depth, so a child always attaches to whichever item its parent field last held.
 * The Plan de capacitación menu, a Fill item and the SALIR button are added on every run, whatever
 * the settings say.
 */
using System;
using GeneXus.Application;
using GeneXus.Utils;
namespace GeneXus.Programs
{
	/// <summary>
	/// The procedure keeps its per-run state in fields: the settings input, the toolbar being built
	/// and the current item at each nesting level. execute replaces the settings and the toolbar on
	/// every call, so results from separate calls do not mix. The level fields are shared by the
	/// whole build, though, so one instance should not run two builds at the same time.
	/// </summary>
	public class menubardp : GeneXus.Procedure.GXProcedure
	{
      /// <summary>
      /// Standalone constructor. It creates a new context and owns it, so IsMain is true and
      /// cleanup will close that context's connections once the build ends.
      /// </summary>
      public menubardp()
		{
			context = new GeneXus.Application.GxContext();
         // Prepares the data stores on the freshly created context before any work runs on it.
         GeneXus.Data.NTier.DataStoreUtil.LoadDataStores(context);
			IsMain = true;
			// The default theme is set on this new context, and every icon below is looked up with
			// context.GetTheme().
			context.SetDefaultTheme("Humano");
		}

		/// <summary>
		/// Constructor for running inside a caller's context. The context is shared rather than
		/// created, so IsMain is false and cleanup leaves the caller's connections open.
		/// </summary>
		public menubardp(IGxContext context)
		{
			this.context = context;
			IsMain = false;
		}

		/// <summary>
		/// Synchronous entry point. It stores the settings, starts a new empty toolbar, prepares
		/// the level fields, runs the whole build on the current thread and then hands the filled
		/// toolbar back through the out parameter.
		/// </summary>
		public void execute( SdtsdtGlobal aP0_SdtGlobal ,
                        out SdtgxuiToolbar aP1_Gxm2gxuitoolbar )
		{
			this.AV6SdtGlobal = aP0_SdtGlobal;
			// A new toolbar per call means the Buttons list starts empty. Calling execute twice on
			// one instance therefore yields two independent toolbars rather than one toolbar with
			// every menu duplicated.
			this.Gxm2gxuitoolbar = new SdtgxuiToolbar(context) ;
			// initialize runs before executePrivate so that context.Gx_err is reset to 0 and each
			// level field already holds an item before the build starts.
			initialize();
			executePrivate();
			// The out parameter receives the same toolbar object that executePrivate filled during
			// this call.
			aP1_Gxm2gxuitoolbar=this.Gxm2gxuitoolbar;
		}

		/// <summary>
		/// Returning form of execute for callers that want the toolbar as a value. The out target
		/// is the private field aP1_Gxm2gxuitoolbar, and the returned Gxm2gxuitoolbar is the same
		/// object that execute assigned to it.
		/// </summary>
		public SdtgxuiToolbar executeUdp( SdtsdtGlobal aP0_SdtGlobal )
		{
			execute(aP0_SdtGlobal, out aP1_Gxm2gxuitoolbar);
			return Gxm2gxuitoolbar ;
		}

		/// <summary>
		/// Asynchronous entry point. The build runs on a separate menubardp instance queued to the
		/// thread pool, and this method returns without waiting for that build to finish.
		/// </summary>
		public void executeSubmit( SdtsdtGlobal aP0_SdtGlobal ,
                                 out SdtgxuiToolbar aP1_Gxm2gxuitoolbar )
		{
			menubardp objmenubardp;
			// The parameterless constructor gives the worker instance its own new context with
			// IsMain true. Its fields are separate from this instance's fields, so the settings
			// and a new toolbar are assigned to it directly.
			objmenubardp = new menubardp();
			objmenubardp.AV6SdtGlobal = aP0_SdtGlobal;
			objmenubardp.Gxm2gxuitoolbar = new SdtgxuiToolbar(context) ;
         // Copies the submit configuration from the caller's context into the worker's context,
         // before initialize runs on the worker.
         objmenubardp.context.SetSubmitInitialConfig(context);
			objmenubardp.initialize();
          // The callback is wrapped by PropagateCulture before it is queued. The worker instance
          // is passed as the state object, and executePrivateCatch casts it back to menubardp.
          System.Threading.ThreadPool.QueueUserWorkItem(GeneXus.Procedure.GXProcedure.PropagateCulture(new System.Threading.WaitCallback( executePrivateCatch )), objmenubardp);
			aP1_Gxm2gxuitoolbar=this.Gxm2gxuitoolbar;
		}

		/// <summary>
		/// Thread-pool callback. stateInfo must be a menubardp; the cast sits inside the try, so a
		/// failed cast is logged like any other exception. Every exception is written to the event
		/// log under the source "PlanCapacitacion" and then rethrown with a bare throw, which keeps
		/// the original stack trace.
		/// </summary>
		private void executePrivateCatch( Object stateInfo )
		{
			try
			{
				((menubardp)stateInfo).executePrivate();
			}
			catch ( Exception e )
			{
				GXUtil.SaveToEventLog("PlanCapacitacion", e);
				throw;
			}
		}

		/// <summary>
		/// Builds the toolbar in a fixed order: Ficha funcional, Diccionario de competencias,
		/// Descripción de cargos, Evaluación de desempeño, Plan de capacitación, Herramientas, then
		/// Fill and SALIR. Gxm1 holds the current top-level button, Gxm3 its current child, Gxm4 a
		/// grandchild and Gxm5 the next level down. Each Add uses the parent field's current value,
		/// so the order of the blocks decides where an item lands. Every test on gxTpr_Permisos
		/// reads a fixed position with StringUtil.Substring and compares it with StrCmp.
		/// </summary>
		void executePrivate()
		{
			// The whole Ficha funcional menu, down to the end of the import submenu, needs both
			// the module flag and "S" at position 100. If either fails, none of its entries appear
			// and the build moves straight to the competencies menu.
			if ( AV6SdtGlobal.gxTpr_Rgfichafuncional && StringUtil.StrCmp(StringUtil.Substring( AV6SdtGlobal.gxTpr_Permisos, 100, 1), "S") == 0 )
			{
				// Top-level entries go into gxTpr_Buttons. Each item is created and added first,
				// and its Id, Text, Type and icon are set afterwards on the same reference.
				Gxm1gxuitoolbar_buttons = new SdtgxuiToolbarItem(context);
				Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
				Gxm1gxuitoolbar_buttons.gxTpr_Id = "MENUFICFUN";
				Gxm1gxuitoolbar_buttons.gxTpr_Text = "Ficha funcional";
				Gxm1gxuitoolbar_buttons.gxTpr_Type = "Menu";
				// The icon is resolved from an image identifier plus the current theme, and the
				// resulting path is converted to a URL.
				Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath( "44a69cd1-563d-42e9-95a4-3409c2ae07f4", "", context.GetTheme( )));
				// Looks for "C" or "M" anywhere in the eight characters that start at position 100
				// + 1 = 101. StringSearch returns a position above 0 when the letter is found. For
				// example, a "C" at position 103 satisfies this test even if position 101 holds
				// "N".
				if ( ( StringUtil.StringSearch( StringUtil.Substring( AV6SdtGlobal.gxTpr_Permisos, 101, 8), "C", 1) > 0 ) || ( StringUtil.StringSearch( StringUtil.Substring( AV6SdtGlobal.gxTpr_Permisos, 101, 8), "M", 1) > 0 ) )
				{
					Gxm3gxuitoolbar_buttons_items = new SdtgxuiToolbarItem(context);
					Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
					Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "FICFUN";
					Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Fichas funcionales";
					Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
					Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "44a69cd1-563d-42e9-95a4-3409c2ae07f4", "", context.GetTheme( )));
				}
				// Same test as the block above, so FICFUN and BUSCAR always appear together or not
				// at all.
				if ( ( StringUtil.StringSearch( StringUtil.Substring( AV6SdtGlobal.gxTpr_Permisos, 101, 8), "C", 1) > 0 ) || ( StringUtil.StringSearch( StringUtil.Substring( AV6SdtGlobal.gxTpr_Permisos, 101, 8), "M", 1) > 0 ) )
				{
					Gxm3gxuitoolbar_buttons_items = new SdtgxuiToolbarItem(context);
					Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
					Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "BUSCAR";
					Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Búsqueda";
					Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
					Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "7d0a8fa5-5b11-465e-ba4e-ba7b0ff6b2c1", "", context.GetTheme( )));
				}
				// Unconditional. MENUGENERACION is added whenever the outer test passed, even if
				// none of the four children below qualify; in that case it is a Menu item with no
				// entries.
				if ( true )
				{
					Gxm3gxuitoolbar_buttons_items = new SdtgxuiToolbarItem(context);
					Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
					Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "MENUGENERACION";
					Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Generación de datos";
					Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Menu";
					Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "4393e230-5e04-4d58-9146-546fa370c256", "", context.GetTheme( )));
				}
				// These level-four blocks attach to Gxm3gxuitoolbar_buttons_items, which still
				// holds MENUGENERACION at this point. Inserting a block above that reassigns the
				// field would move these entries under a different menu. "M" at position 104 adds
				// the three entries GENANOTEDUF, GENANOTEDUNF and GENANOTIDI.
				if ( StringUtil.StrCmp(StringUtil.Substring( AV6SdtGlobal.gxTpr_Permisos, 104, 1), "M") == 0 )
				{
					Gxm4gxuitoolbar_buttons_items_items = new SdtgxuiToolbarItem(context);
					Gxm3gxuitoolbar_buttons_items.gxTpr_Items.Add(Gxm4gxuitoolbar_buttons_items_items, 0);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Id = "GENANOTEDUF";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Text = "Educación formal";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Type = "Button";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "4393e230-5e04-4d58-9146-546fa370c256", "", context.GetTheme( )));
				}
				if ( StringUtil.StrCmp(StringUtil.Substring( AV6SdtGlobal.gxTpr_Permisos, 104, 1), "M") == 0 )
				{
					Gxm4gxuitoolbar_buttons_items_items = new SdtgxuiToolbarItem(context);
					Gxm3gxuitoolbar_buttons_items.gxTpr_Items.Add(Gxm4gxuitoolbar_buttons_items_items, 0);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Id = "GENANOTEDUNF";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Text = "Educación no formal";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Type = "Button";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "4393e230-5e04-4d58-9146-546fa370c256", "", context.GetTheme( )));
				}
				if ( StringUtil.StrCmp(StringUtil.Substring( AV6SdtGlobal.gxTpr_Permisos, 104, 1), "M") == 0 )
				{
					Gxm4gxuitoolbar_buttons_items_items = new SdtgxuiToolbarItem(context);
					Gxm3gxuitoolbar_buttons_items.gxTpr_Items.Add(Gxm4gxuitoolbar_buttons_items_items, 0);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Id = "GENANOTIDI";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Text = "Idiomas";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Type = "Button";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "4393e230-5e04-4d58-9146-546fa370c256", "", context.GetTheme( )));
				}
				// Position 105 controls GENANOT on its own. With "M" at 105 and anything else at
				// 104, MENUGENERACION holds only this entry.
				if ( StringUtil.StrCmp(StringUtil.Substring( AV6SdtGlobal.gxTpr_Permisos, 105, 1), "M") == 0 )
				{
					Gxm4gxuitoolbar_buttons_items_items = new SdtgxuiToolbarItem(context);
					Gxm3gxuitoolbar_buttons_items.gxTpr_Items.Add(Gxm4gxuitoolbar_buttons_items_items, 0);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Id = "GENANOT";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Text = "Anotaciones en legajo";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Type = "Button";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "4393e230-5e04-4d58-9146-546fa370c256", "", context.GetTheme( )));
				}
				// DOCVENC goes directly under Ficha funcional when position 102 is exactly "C" or
				// "M". Unlike the slice test above, only this one character is checked.
				if ( ( StringUtil.StrCmp(StringUtil.Substring( AV6SdtGlobal.gxTpr_Permisos, 102, 1), "C") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV6SdtGlobal.gxTpr_Permisos, 102, 1), "M") == 0 ) )
				{
					Gxm3gxuitoolbar_buttons_items = new SdtgxuiToolbarItem(context);
					Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
					Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "DOCVENC";
					Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Documentos próximos a vencer";
					Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
					Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "405c36ab-6db0-483e-b3e6-c69a8cccaaed", "", context.GetTheme( )));
				}
				// Always added once the outer test passed, so Cumpleaños appears even when DOCVENC
				// does not.
				if ( true )
				{
					Gxm3gxuitoolbar_buttons_items = new SdtgxuiToolbarItem(context);
					Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
					Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "DOCVENCCUMPLE";
					Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Cumpleaños";
					Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
					Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "405c36ab-6db0-483e-b3e6-c69a8cccaaed", "", context.GetTheme( )));
				}
				// TABLASFICFUN becomes the current level-three item. Every level-four block from
				// here to the Vínculos familiares entry attaches to it.
				if ( true )
				{
					Gxm3gxuitoolbar_buttons_items = new SdtgxuiToolbarItem(context);
					Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
					Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "TABLASFICFUN";
					Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Tablas";
					Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Menu";
					Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "eff498d3-84f3-4a4c-bae1-c03e24487cdc", "", context.GetTheme( )));
				}
				// These Tablas children are plain buttons with no icon set, unlike the level-three
				// items that carry one.
				if ( true )
				{
					Gxm4gxuitoolbar_buttons_items_items = new SdtgxuiToolbarItem(context);
					Gxm3gxuitoolbar_buttons_items.gxTpr_Items.Add(Gxm4gxuitoolbar_buttons_items_items, 0);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Id = "ATRADIC";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Text = "Atributos adicionales";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Type = "Button";
				}
				if ( true )
				{
					Gxm4gxuitoolbar_buttons_items_items = new SdtgxuiToolbarItem(context);
					Gxm3gxuitoolbar_buttons_items.gxTpr_Items.Add(Gxm4gxuitoolbar_buttons_items_items, 0);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Id = "CARGOS";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Text = "Cargos";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Type = "Button";
				}
				if ( true )
				{
					Gxm4gxuitoolbar_buttons_items_items = new SdtgxuiToolbarItem(context);
					Gxm3gxuitoolbar_buttons_items.gxTpr_Items.Add(Gxm4gxuitoolbar_buttons_items_items, 0);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Id = "RELCARARDEP";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Text = "Relación Cargos-Areas-Departamentos";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Type = "Button";
				}
				if ( true )
				{
					Gxm4gxuitoolbar_buttons_items_items = new SdtgxuiToolbarItem(context);
					Gxm3gxuitoolbar_buttons_items.gxTpr_Items.Add(Gxm4gxuitoolbar_buttons_items_items, 0);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Id = "CODIGOS";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Text = "Códigos de anotación";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Type = "Button";
				}
				// EDUCACION is itself a Menu. Its seven level-five children are built in this same
				// block: AREA, CARRERA, IDIEXAM, IDIOMA, INSTI, NIVEL and NIIDIOMA.
				if ( true )
				{
					Gxm4gxuitoolbar_buttons_items_items = new SdtgxuiToolbarItem(context);
					Gxm3gxuitoolbar_buttons_items.gxTpr_Items.Add(Gxm4gxuitoolbar_buttons_items_items, 0);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Id = "EDUCACION";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Text = "Educación";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Type = "Menu";
					// Gxm5gxuitoolbar_buttons_items_items_items is reassigned for each child, and
					// each child is added under the EDUCACION item that Gxm4 holds at this point.
					Gxm5gxuitoolbar_buttons_items_items_items = new SdtgxuiToolbarItem(context);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Items.Add(Gxm5gxuitoolbar_buttons_items_items_items, 0);
					Gxm5gxuitoolbar_buttons_items_items_items.gxTpr_Id = "AREA";
					Gxm5gxuitoolbar_buttons_items_items_items.gxTpr_Text = "Áreas de conocimiento";
					Gxm5gxuitoolbar_buttons_items_items_items.gxTpr_Type = "Button";
					Gxm5gxuitoolbar_buttons_items_items_items = new SdtgxuiToolbarItem(context);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Items.Add(Gxm5gxuitoolbar_buttons_items_items_items, 0);
					Gxm5gxuitoolbar_buttons_items_items_items.gxTpr_Id = "CARRERA";
					Gxm5gxuitoolbar_buttons_items_items_items.gxTpr_Text = "Carreras y cursos";
					Gxm5gxuitoolbar_buttons_items_items_items.gxTpr_Type = "Button";
					Gxm5gxuitoolbar_buttons_items_items_items = new SdtgxuiToolbarItem(context);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Items.Add(Gxm5gxuitoolbar_buttons_items_items_items, 0);
					Gxm5gxuitoolbar_buttons_items_items_items.gxTpr_Id = "IDIEXAM";
					Gxm5gxuitoolbar_buttons_items_items_items.gxTpr_Text = "Exámenes de idioma";
					Gxm5gxuitoolbar_buttons_items_items_items.gxTpr_Type = "Button";
					Gxm5gxuitoolbar_buttons_items_items_items = new SdtgxuiToolbarItem(context);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Items.Add(Gxm5gxuitoolbar_buttons_items_items_items, 0);
					Gxm5gxuitoolbar_buttons_items_items_items.gxTpr_Id = "IDIOMA";
					Gxm5gxuitoolbar_buttons_items_items_items.gxTpr_Text = "Idiomas";
					Gxm5gxuitoolbar_buttons_items_items_items.gxTpr_Type = "Button";
					Gxm5gxuitoolbar_buttons_items_items_items = new SdtgxuiToolbarItem(context);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Items.Add(Gxm5gxuitoolbar_buttons_items_items_items, 0);
					Gxm5gxuitoolbar_buttons_items_items_items.gxTpr_Id = "INSTI";
					Gxm5gxuitoolbar_buttons_items_items_items.gxTpr_Text = "Instituciones";
					Gxm5gxuitoolbar_buttons_items_items_items.gxTpr_Type = "Button";
					Gxm5gxuitoolbar_buttons_items_items_items = new SdtgxuiToolbarItem(context);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Items.Add(Gxm5gxuitoolbar_buttons_items_items_items, 0);
					Gxm5gxuitoolbar_buttons_items_items_items.gxTpr_Id = "NIVEL";
					Gxm5gxuitoolbar_buttons_items_items_items.gxTpr_Text = "Niveles de educación";
					Gxm5gxuitoolbar_buttons_items_items_items.gxTpr_Type = "Button";
					Gxm5gxuitoolbar_buttons_items_items_items = new SdtgxuiToolbarItem(context);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Items.Add(Gxm5gxuitoolbar_buttons_items_items_items, 0);
					Gxm5gxuitoolbar_buttons_items_items_items.gxTpr_Id = "NIIDIOMA";
					Gxm5gxuitoolbar_buttons_items_items_items.gxTpr_Text = "Niveles de idioma";
					Gxm5gxuitoolbar_buttons_items_items_items.gxTpr_Type = "Button";
				}
				// MENULOCAL replaces EDUCACION in Gxm4, so its three children (DEPART, LOCAL,
				// PAISES) go under Localidades rather than under Educación.
				if ( true )
				{
					Gxm4gxuitoolbar_buttons_items_items = new SdtgxuiToolbarItem(context);
					Gxm3gxuitoolbar_buttons_items.gxTpr_Items.Add(Gxm4gxuitoolbar_buttons_items_items, 0);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Id = "MENULOCAL";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Text = "Localidades";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Type = "Menu";
					Gxm5gxuitoolbar_buttons_items_items_items = new SdtgxuiToolbarItem(context);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Items.Add(Gxm5gxuitoolbar_buttons_items_items_items, 0);
					Gxm5gxuitoolbar_buttons_items_items_items.gxTpr_Id = "DEPART";
					Gxm5gxuitoolbar_buttons_items_items_items.gxTpr_Text = "Departamentos";
					Gxm5gxuitoolbar_buttons_items_items_items.gxTpr_Type = "Button";
					Gxm5gxuitoolbar_buttons_items_items_items = new SdtgxuiToolbarItem(context);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Items.Add(Gxm5gxuitoolbar_buttons_items_items_items, 0);
					Gxm5gxuitoolbar_buttons_items_items_items.gxTpr_Id = "LOCAL";
					Gxm5gxuitoolbar_buttons_items_items_items.gxTpr_Text = "Localidades";
					Gxm5gxuitoolbar_buttons_items_items_items.gxTpr_Type = "Button";
					Gxm5gxuitoolbar_buttons_items_items_items = new SdtgxuiToolbarItem(context);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Items.Add(Gxm5gxuitoolbar_buttons_items_items_items, 0);
					Gxm5gxuitoolbar_buttons_items_items_items.gxTpr_Id = "PAISES";
					Gxm5gxuitoolbar_buttons_items_items_items.gxTpr_Text = "Países";
					Gxm5gxuitoolbar_buttons_items_items_items.gxTpr_Type = "Button";
				}
				// After MENULOCAL, Gxm4 is reassigned again, and these remaining entries attach to
				// TABLASFICFUN through Gxm3, not to MENULOCAL.
				if ( true )
				{
					Gxm4gxuitoolbar_buttons_items_items = new SdtgxuiToolbarItem(context);
					Gxm3gxuitoolbar_buttons_items.gxTpr_Items.Add(Gxm4gxuitoolbar_buttons_items_items, 0);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Id = "LUGTRA";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Text = "Lugares de trabajo";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Type = "Button";
				}
				if ( true )
				{
					Gxm4gxuitoolbar_buttons_items_items = new SdtgxuiToolbarItem(context);
					Gxm3gxuitoolbar_buttons_items.gxTpr_Items.Add(Gxm4gxuitoolbar_buttons_items_items, 0);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Id = "MEDINS";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Text = "Prestadores de servicios de salud";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Type = "Button";
				}
				if ( true )
				{
					Gxm4gxuitoolbar_buttons_items_items = new SdtgxuiToolbarItem(context);
					Gxm3gxuitoolbar_buttons_items.gxTpr_Items.Add(Gxm4gxuitoolbar_buttons_items_items, 0);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Id = "TIPDOC";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Text = "Tipos de documento";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Type = "Button";
				}
				if ( true )
				{
					Gxm4gxuitoolbar_buttons_items_items = new SdtgxuiToolbarItem(context);
					Gxm3gxuitoolbar_buttons_items.gxTpr_Items.Add(Gxm4gxuitoolbar_buttons_items_items, 0);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Id = "PARENT";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Text = "Vínculos familiares";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Type = "Button";
				}
				// The import submenu needs "M" in at least one of positions 101, 102, 103, 104 or
				// 108, and also "S" at position 109. For example, "M" at 102 only with "S" at 109
				// passes, while "M" at 105 only does not, because 105 is not among the checked
				// positions.
				if ( ( ( StringUtil.StrCmp(StringUtil.Substring( AV6SdtGlobal.gxTpr_Permisos, 101, 1), "M") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV6SdtGlobal.gxTpr_Permisos, 102, 1), "M") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV6SdtGlobal.gxTpr_Permisos, 103, 1), "M") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV6SdtGlobal.gxTpr_Permisos, 104, 1), "M") == 0 ) || ( StringUtil.StrCmp(StringUtil.Substring( AV6SdtGlobal.gxTpr_Permisos, 108, 1), "M") == 0 ) ) && ( StringUtil.StrCmp(StringUtil.Substring( AV6SdtGlobal.gxTpr_Permisos, 109, 1), "S") == 0 ) )
				{
					Gxm3gxuitoolbar_buttons_items = new SdtgxuiToolbarItem(context);
					Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
					Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "MENUIMPORTA";
					Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Importación de datos";
					Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Menu";
					Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "b5ccbcdf-9a49-4176-b818-720bf3ecb6fe", "", context.GetTheme( )));
					// Each inner test repeats one clause of the outer test and adds only its own
					// entries. With "M" at 102 only, MENUIMPORTA ends up holding just IMPDOCUM.
					if ( StringUtil.StrCmp(StringUtil.Substring( AV6SdtGlobal.gxTpr_Permisos, 101, 1), "M") == 0 )
					{
						Gxm4gxuitoolbar_buttons_items_items = new SdtgxuiToolbarItem(context);
						Gxm3gxuitoolbar_buttons_items.gxTpr_Items.Add(Gxm4gxuitoolbar_buttons_items_items, 0);
						Gxm4gxuitoolbar_buttons_items_items.gxTpr_Id = "IMPDATGRAL";
						Gxm4gxuitoolbar_buttons_items_items.gxTpr_Text = "Datos generales";
						Gxm4gxuitoolbar_buttons_items_items.gxTpr_Type = "Button";
					}
					if ( StringUtil.StrCmp(StringUtil.Substring( AV6SdtGlobal.gxTpr_Permisos, 102, 1), "M") == 0 )
					{
						Gxm4gxuitoolbar_buttons_items_items = new SdtgxuiToolbarItem(context);
						Gxm3gxuitoolbar_buttons_items.gxTpr_Items.Add(Gxm4gxuitoolbar_buttons_items_items, 0);
						Gxm4gxuitoolbar_buttons_items_items.gxTpr_Id = "IMPDOCUM";
						Gxm4gxuitoolbar_buttons_items_items.gxTpr_Text = "Documentos";
						Gxm4gxuitoolbar_buttons_items_items.gxTpr_Type = "Button";
					}
					if ( StringUtil.StrCmp(StringUtil.Substring( AV6SdtGlobal.gxTpr_Permisos, 103, 1), "M") == 0 )
					{
						Gxm4gxuitoolbar_buttons_items_items = new SdtgxuiToolbarItem(context);
						Gxm3gxuitoolbar_buttons_items.gxTpr_Items.Add(Gxm4gxuitoolbar_buttons_items_items, 0);
						Gxm4gxuitoolbar_buttons_items_items.gxTpr_Id = "IMPFAM";
						Gxm4gxuitoolbar_buttons_items_items.gxTpr_Text = "Familiares";
						Gxm4gxuitoolbar_buttons_items_items.gxTpr_Type = "Button";
					}
					// "M" at position 104 adds two import entries, IMPEDU and IMPIDI, through two
					// separate blocks with the same test.
					if ( StringUtil.StrCmp(StringUtil.Substring( AV6SdtGlobal.gxTpr_Permisos, 104, 1), "M") == 0 )
					{
						Gxm4gxuitoolbar_buttons_items_items = new SdtgxuiToolbarItem(context);
						Gxm3gxuitoolbar_buttons_items.gxTpr_Items.Add(Gxm4gxuitoolbar_buttons_items_items, 0);
						Gxm4gxuitoolbar_buttons_items_items.gxTpr_Id = "IMPEDU";
						Gxm4gxuitoolbar_buttons_items_items.gxTpr_Text = "Educación";
						Gxm4gxuitoolbar_buttons_items_items.gxTpr_Type = "Button";
					}
					if ( StringUtil.StrCmp(StringUtil.Substring( AV6SdtGlobal.gxTpr_Permisos, 104, 1), "M") == 0 )
					{
						Gxm4gxuitoolbar_buttons_items_items = new SdtgxuiToolbarItem(context);
						Gxm3gxuitoolbar_buttons_items.gxTpr_Items.Add(Gxm4gxuitoolbar_buttons_items_items, 0);
						Gxm4gxuitoolbar_buttons_items_items.gxTpr_Id = "IMPIDI";
						Gxm4gxuitoolbar_buttons_items_items.gxTpr_Text = "Idiomas";
						Gxm4gxuitoolbar_buttons_items_items.gxTpr_Type = "Button";
					}
					// "M" at position 108 also adds two entries, IMPDATMED and IMPCARARDEP.
					if ( StringUtil.StrCmp(StringUtil.Substring( AV6SdtGlobal.gxTpr_Permisos, 108, 1), "M") == 0 )
					{
						Gxm4gxuitoolbar_buttons_items_items = new SdtgxuiToolbarItem(context);
						Gxm3gxuitoolbar_buttons_items.gxTpr_Items.Add(Gxm4gxuitoolbar_buttons_items_items, 0);
						Gxm4gxuitoolbar_buttons_items_items.gxTpr_Id = "IMPDATMED";
						Gxm4gxuitoolbar_buttons_items_items.gxTpr_Text = "Datos médicos";
						Gxm4gxuitoolbar_buttons_items_items.gxTpr_Type = "Button";
					}
					if ( StringUtil.StrCmp(StringUtil.Substring( AV6SdtGlobal.gxTpr_Permisos, 108, 1), "M") == 0 )
					{
						Gxm4gxuitoolbar_buttons_items_items = new SdtgxuiToolbarItem(context);
						Gxm3gxuitoolbar_buttons_items.gxTpr_Items.Add(Gxm4gxuitoolbar_buttons_items_items, 0);
						Gxm4gxuitoolbar_buttons_items_items.gxTpr_Id = "IMPCARARDEP";
						Gxm4gxuitoolbar_buttons_items_items.gxTpr_Text = "Cargo-Area-Departamento";
						Gxm4gxuitoolbar_buttons_items_items.gxTpr_Type = "Button";
					}
				}
			}
			// This test is negative: the competencies menu appears for any character at position
			// 113 other than "N". It is checked outside the Ficha funcional block, so it does not
			// depend on gxTpr_Rgfichafuncional.
			if ( StringUtil.StrCmp(StringUtil.Substring( AV6SdtGlobal.gxTpr_Permisos, 113, 1), "N") != 0 )
			{
				// Gxm1 is reassigned to a new top-level button, so earlier level fields no longer
				// point under it until they are replaced below.
				Gxm1gxuitoolbar_buttons = new SdtgxuiToolbarItem(context);
				Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
				Gxm1gxuitoolbar_buttons.gxTpr_Id = "Competencias";
				Gxm1gxuitoolbar_buttons.gxTpr_Text = "Diccionario de competencias";
				Gxm1gxuitoolbar_buttons.gxTpr_Type = "Menu";
				Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath( "031323bf-18d3-4163-a096-9ac3b7c20c3e", "", context.GetTheme( )));
				// The first child repeats the parent's text but is a Button, and its Id contains a
				// space.
				Gxm3gxuitoolbar_buttons_items = new SdtgxuiToolbarItem(context);
				Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
				Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "Diccionario competencias";
				Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Diccionario de competencias";
				Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
				Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "031323bf-18d3-4163-a096-9ac3b7c20c3e", "", context.GetTheme( )));
				// TABLASDICCOM becomes the current level-three item, so the three scale and group
				// entries below attach to it.
				if ( true )
				{
					Gxm3gxuitoolbar_buttons_items = new SdtgxuiToolbarItem(context);
					Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
					Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "TABLASDICCOM";
					Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Tablas";
					Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Menu";
					Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "eff498d3-84f3-4a4c-bae1-c03e24487cdc", "", context.GetTheme( )));
				}
				if ( true )
				{
					Gxm4gxuitoolbar_buttons_items_items = new SdtgxuiToolbarItem(context);
					Gxm3gxuitoolbar_buttons_items.gxTpr_Items.Add(Gxm4gxuitoolbar_buttons_items_items, 0);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Id = "Escalas grados";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Text = "Escalas de grados de competencias";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Type = "Button";
				}
				if ( true )
				{
					Gxm4gxuitoolbar_buttons_items_items = new SdtgxuiToolbarItem(context);
					Gxm3gxuitoolbar_buttons_items.gxTpr_Items.Add(Gxm4gxuitoolbar_buttons_items_items, 0);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Id = "Grupos competencias";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Text = "Grupos de competencias";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Type = "Button";
				}
				if ( true )
				{
					Gxm4gxuitoolbar_buttons_items_items = new SdtgxuiToolbarItem(context);
					Gxm3gxuitoolbar_buttons_items.gxTpr_Items.Add(Gxm4gxuitoolbar_buttons_items_items, 0);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Id = "Escalas conductas";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Text = "Escalas de evaluación de conductas";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Type = "Button";
				}
			}
			// The job-description menu needs the gxTpr_Rgdesccargos flag and "S" at position 115.
			if ( AV6SdtGlobal.gxTpr_Rgdesccargos && StringUtil.StrCmp(StringUtil.Substring( AV6SdtGlobal.gxTpr_Permisos, 115, 1), "S") == 0 )
			{
				Gxm1gxuitoolbar_buttons = new SdtgxuiToolbarItem(context);
				Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
				Gxm1gxuitoolbar_buttons.gxTpr_Id = "MENUDESCCARGO";
				Gxm1gxuitoolbar_buttons.gxTpr_Text = "Descripción de cargos";
				Gxm1gxuitoolbar_buttons.gxTpr_Type = "Menu";
				Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath( "4393e230-5e04-4d58-9146-546fa370c256", "", context.GetTheme( )));
				// Like the competencies test, this one is negative: DESCCARGO is added unless
				// position 116 is "N".
				if ( StringUtil.StrCmp(StringUtil.Substring( AV6SdtGlobal.gxTpr_Permisos, 116, 1), "N") != 0 )
				{
					Gxm3gxuitoolbar_buttons_items = new SdtgxuiToolbarItem(context);
					Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
					Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "DESCCARGO";
					Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Descripciones de cargos";
					Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
					Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "4393e230-5e04-4d58-9146-546fa370c256", "", context.GetTheme( )));
				}
				// Organigrama is added whenever the Descripción de cargos menu exists.
				if ( true )
				{
					Gxm3gxuitoolbar_buttons_items = new SdtgxuiToolbarItem(context);
					Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
					Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "ORGANIGRAMA";
					Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Organigrama";
					Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
					Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "2d6f1f60-e068-495b-89e9-ae0143899019", "", context.GetTheme( )));
				}
				// Position 118 other than "N" adds a Tablas menu, and its three children are built
				// inside this same block.
				if ( StringUtil.StrCmp(StringUtil.Substring( AV6SdtGlobal.gxTpr_Permisos, 118, 1), "N") != 0 )
				{
					Gxm3gxuitoolbar_buttons_items = new SdtgxuiToolbarItem(context);
					Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
					Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "MENUTABLASDESCCARGO";
					Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Tablas";
					Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Menu";
					Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "eff498d3-84f3-4a4c-bae1-c03e24487cdc", "", context.GetTheme( )));
					Gxm4gxuitoolbar_buttons_items_items = new SdtgxuiToolbarItem(context);
					Gxm3gxuitoolbar_buttons_items.gxTpr_Items.Add(Gxm4gxuitoolbar_buttons_items_items, 0);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Id = "DCAreaDepto";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Text = "Áreas y departamentos";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Type = "Button";
					Gxm4gxuitoolbar_buttons_items_items = new SdtgxuiToolbarItem(context);
					Gxm3gxuitoolbar_buttons_items.gxTpr_Items.Add(Gxm4gxuitoolbar_buttons_items_items, 0);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Id = "ATRADICDC";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Text = "Requisitos adicionales de descripción de cargos";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Type = "Button";
					Gxm4gxuitoolbar_buttons_items_items = new SdtgxuiToolbarItem(context);
					Gxm3gxuitoolbar_buttons_items.gxTpr_Items.Add(Gxm4gxuitoolbar_buttons_items_items, 0);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Id = "DCNivel";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Text = "Niveles de cargos";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Type = "Button";
				}
			}
			// The evaluation menu needs the gxTpr_Rgevaldesempenio flag and "S" at position 111.
			if ( AV6SdtGlobal.gxTpr_Rgevaldesempenio && StringUtil.StrCmp(StringUtil.Substring( AV6SdtGlobal.gxTpr_Permisos, 111, 1), "S") == 0 )
			{
				Gxm1gxuitoolbar_buttons = new SdtgxuiToolbarItem(context);
				Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
				Gxm1gxuitoolbar_buttons.gxTpr_Id = "MENUEVALU";
				Gxm1gxuitoolbar_buttons.gxTpr_Text = "Evaluación de desempeño";
				Gxm1gxuitoolbar_buttons.gxTpr_Type = "Menu";
				Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath( "01eee5ca-297e-4193-89e9-f1f61e1abdb5", "", context.GetTheme( )));
				// Three blocks share the test on position 112, so EVALUA, ANALISISEVAL and
				// CONSOLIDAEVAL appear together. CONSOLIDAEVAL is the only one of the three
				// without an icon.
				if ( StringUtil.StrCmp(StringUtil.Substring( AV6SdtGlobal.gxTpr_Permisos, 112, 1), "N") != 0 )
				{
					Gxm3gxuitoolbar_buttons_items = new SdtgxuiToolbarItem(context);
					Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
					Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "EVALUA";
					Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Evaluaciones";
					Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
					Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "01eee5ca-297e-4193-89e9-f1f61e1abdb5", "", context.GetTheme( )));
				}
				if ( StringUtil.StrCmp(StringUtil.Substring( AV6SdtGlobal.gxTpr_Permisos, 112, 1), "N") != 0 )
				{
					Gxm3gxuitoolbar_buttons_items = new SdtgxuiToolbarItem(context);
					Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
					Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "ANALISISEVAL";
					Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Análisis de evaluaciones";
					Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
					Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "81fa822b-adf8-417e-b74c-57128b065625", "", context.GetTheme( )));
				}
				if ( StringUtil.StrCmp(StringUtil.Substring( AV6SdtGlobal.gxTpr_Permisos, 112, 1), "N") != 0 )
				{
					Gxm3gxuitoolbar_buttons_items = new SdtgxuiToolbarItem(context);
					Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
					Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "CONSOLIDAEVAL";
					Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Consolidado de formularios";
					Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
				}
				// TABLASEVALOBJ is always added under this menu and becomes the parent of the
				// three scale and commitment entries that follow.
				if ( true )
				{
					Gxm3gxuitoolbar_buttons_items = new SdtgxuiToolbarItem(context);
					Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
					Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "TABLASEVALOBJ";
					Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Tablas";
					Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Menu";
					Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "eff498d3-84f3-4a4c-bae1-c03e24487cdc", "", context.GetTheme( )));
				}
				if ( true )
				{
					Gxm4gxuitoolbar_buttons_items_items = new SdtgxuiToolbarItem(context);
					Gxm3gxuitoolbar_buttons_items.gxTpr_Items.Add(Gxm4gxuitoolbar_buttons_items_items, 0);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Id = "EscalasCumpObj";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Text = "Escalas de cumplimiento de objetivos";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Type = "Button";
				}
				if ( true )
				{
					Gxm4gxuitoolbar_buttons_items_items = new SdtgxuiToolbarItem(context);
					Gxm3gxuitoolbar_buttons_items.gxTpr_Items.Add(Gxm4gxuitoolbar_buttons_items_items, 0);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Id = "EscalasGlobales";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Text = "Escalas de evaluación global";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Type = "Button";
				}
				if ( true )
				{
					Gxm4gxuitoolbar_buttons_items_items = new SdtgxuiToolbarItem(context);
					Gxm3gxuitoolbar_buttons_items.gxTpr_Items.Add(Gxm4gxuitoolbar_buttons_items_items, 0);
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Id = "CompNecesidad";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Text = "Compromiso y necesidad";
					Gxm4gxuitoolbar_buttons_items_items.gxTpr_Type = "Button";
				}
			}
			// Added with no condition, so Plan de capacitación and its four buttons appear for
			// every user, whatever the flags and the permission string hold.
			Gxm1gxuitoolbar_buttons = new SdtgxuiToolbarItem(context);
			Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
			Gxm1gxuitoolbar_buttons.gxTpr_Id = "PLANCAPA";
			Gxm1gxuitoolbar_buttons.gxTpr_Text = "Plan de capacitación";
			Gxm1gxuitoolbar_buttons.gxTpr_Type = "Menu";
			Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath( "405c36ab-6db0-483e-b3e6-c69a8cccaaed", "", context.GetTheme( )));
			Gxm3gxuitoolbar_buttons_items = new SdtgxuiToolbarItem(context);
			Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
			Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "CAPACITADORES";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Capacitadores externos";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "eff498d3-84f3-4a4c-bae1-c03e24487cdc", "", context.GetTheme( )));
			Gxm3gxuitoolbar_buttons_items = new SdtgxuiToolbarItem(context);
			Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
			Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "CAPACITADOS";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Capacitados externos";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "eff498d3-84f3-4a4c-bae1-c03e24487cdc", "", context.GetTheme( )));
			Gxm3gxuitoolbar_buttons_items = new SdtgxuiToolbarItem(context);
			Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
			Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "CAPACURSOS";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Cursos para capacitación";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "eff498d3-84f3-4a4c-bae1-c03e24487cdc", "", context.GetTheme( )));
			Gxm3gxuitoolbar_buttons_items = new SdtgxuiToolbarItem(context);
			Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
			Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "CAPAPLAN";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Plan de capacitación";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
			Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "eff498d3-84f3-4a4c-bae1-c03e24487cdc", "", context.GetTheme( )));
			// Herramientas depends on position 9, far from the 100 to 118 range used by the other
			// menus. It is added only when that character is "S".
			if ( StringUtil.StrCmp(StringUtil.Substring( AV6SdtGlobal.gxTpr_Permisos, 9, 1), "S") == 0 )
			{
				Gxm1gxuitoolbar_buttons = new SdtgxuiToolbarItem(context);
				Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
				Gxm1gxuitoolbar_buttons.gxTpr_Id = "MENUHERRAMIENTAS";
				Gxm1gxuitoolbar_buttons.gxTpr_Text = "Herramientas";
				Gxm1gxuitoolbar_buttons.gxTpr_Type = "Menu";
				Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath( "e0dcc727-dbc0-4b7f-aec0-ab7d54a3d499", "", context.GetTheme( )));
				Gxm3gxuitoolbar_buttons_items = new SdtgxuiToolbarItem(context);
				Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
				Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "EMPRESP";
				Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Copia de respaldo";
				Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
				Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "3b506649-36eb-4abc-84e3-539a87de1343", "", context.GetTheme( )));
				Gxm3gxuitoolbar_buttons_items = new SdtgxuiToolbarItem(context);
				Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
				Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "CAMCONTRA";
				Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Cambio de contraseña";
				Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
				Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "e0f170cd-7796-482a-a295-8e9ca4f2a6a8", "", context.GetTheme( )));
				Gxm3gxuitoolbar_buttons_items = new SdtgxuiToolbarItem(context);
				Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
				Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "ACTUGENHU";
				Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Actualiza datos desde Gente a Humano";
				Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
				Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "eff498d3-84f3-4a4c-bae1-c03e24487cdc", "", context.GetTheme( )));
				Gxm3gxuitoolbar_buttons_items = new SdtgxuiToolbarItem(context);
				Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
				Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "CONFIGURACION";
				Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Configuración";
				Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
				Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "b728439c-7d8b-4f7a-84b4-56df69886fa5", "", context.GetTheme( )));
				Gxm3gxuitoolbar_buttons_items = new SdtgxuiToolbarItem(context);
				Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
				Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "NOTIFICACIONES";
				Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Notificaciones";
				Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
				Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "4fb28b9b-3dce-42cb-8708-1ef92b678825", "", context.GetTheme( )));
				Gxm3gxuitoolbar_buttons_items = new SdtgxuiToolbarItem(context);
				Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
				Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "AUDITORIA";
				Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Auditoría";
				Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
				Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "e5f5ee5b-0e55-40c2-a575-79556609c315", "", context.GetTheme( )));
				Gxm3gxuitoolbar_buttons_items = new SdtgxuiToolbarItem(context);
				Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
				Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "USUARIOS";
				Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Usuarios y perfiles";
				Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
				Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "9ba61a76-4e22-4ba3-9c1d-7a756b96a9f0", "", context.GetTheme( )));
				Gxm3gxuitoolbar_buttons_items = new SdtgxuiToolbarItem(context);
				Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
				Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "PRINCIPAL";
				Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Cantidad funcionarios/Cumpleaños";
				Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
				Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "0e94ced8-bc34-47ff-9a53-bc683736a686", "", context.GetTheme( )));
				Gxm3gxuitoolbar_buttons_items = new SdtgxuiToolbarItem(context);
				Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
				Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "AcercaDe";
				Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Acerca de";
				Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
				Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "1bc1482f-0e49-446b-bbbc-553ecbd2710e", "", context.GetTheme( )));
				Gxm3gxuitoolbar_buttons_items = new SdtgxuiToolbarItem(context);
				Gxm1gxuitoolbar_buttons.gxTpr_Items.Add(Gxm3gxuitoolbar_buttons_items, 0);
				Gxm3gxuitoolbar_buttons_items.gxTpr_Id = "Novedades";
				Gxm3gxuitoolbar_buttons_items.gxTpr_Text = "Novedades";
				Gxm3gxuitoolbar_buttons_items.gxTpr_Type = "Button";
				Gxm3gxuitoolbar_buttons_items.gxTpr_Icon = context.convertURL( context.GetImagePath( "d0be88e9-ddd8-41c6-92a8-097d39d21d05", "", context.GetTheme( )));
			}
			// The Fill item carries only a Type, with no Id, text or icon. It is added after all
			// the menus and just before SALIR.
			Gxm1gxuitoolbar_buttons = new SdtgxuiToolbarItem(context);
			Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
			Gxm1gxuitoolbar_buttons.gxTpr_Type = "Fill";
			// SALIR is added last on every run, so it is always the final entry in gxTpr_Buttons.
			Gxm1gxuitoolbar_buttons = new SdtgxuiToolbarItem(context);
			Gxm2gxuitoolbar.gxTpr_Buttons.Add(Gxm1gxuitoolbar_buttons, 0);
			Gxm1gxuitoolbar_buttons.gxTpr_Id = "SALIR";
			Gxm1gxuitoolbar_buttons.gxTpr_Text = "Salir";
			// SALIR is the only item in the build that sets a tooltip.
			Gxm1gxuitoolbar_buttons.gxTpr_Tooltip = "Cerrar session";
			Gxm1gxuitoolbar_buttons.gxTpr_Type = "Button";
			Gxm1gxuitoolbar_buttons.gxTpr_Icon = context.convertURL( context.GetImagePath( "eab2319b-ffbb-4977-8d4d-28b384c7b411", "", context.GetTheme( )));
			// cleanup runs as the last step of the build. For instances made with the
			// parameterless constructor, including the executeSubmit worker, this closes the
			// connections of the context they own.
			cleanup();
		}

      /// <summary>
      /// Closes cursors, then closes the context's connections only when this instance created its
      /// own context (IsMain true), and finally calls ExitApp.
      /// </summary>
      public override void cleanup( )
      {
         CloseOpenCursors();
         if ( IsMain )
         {
            context.CloseConnections();
         }
         ExitApp();
      }

		protected void CloseOpenCursors()
		{
		}

		/// <summary>
		/// Gives each of the four level fields an item before executePrivate runs and resets the
		/// context error code to 0. execute and executeSubmit both call it after assigning the
		/// settings and the toolbar.
		/// </summary>
		public override void initialize( )
		{
			Gxm1gxuitoolbar_buttons = new SdtgxuiToolbarItem(context);
			Gxm3gxuitoolbar_buttons_items = new SdtgxuiToolbarItem(context);
			Gxm4gxuitoolbar_buttons_items_items = new SdtgxuiToolbarItem(context);
			Gxm5gxuitoolbar_buttons_items_items_items = new SdtgxuiToolbarItem(context);
			context.Gx_err = 0;
		}

		/// <summary>
		/// Out target used only by executeUdp so that it can call execute; it ends up holding the
		/// same toolbar that is returned.
		/// </summary>
		private SdtgxuiToolbar aP1_Gxm2gxuitoolbar ;
		/// <summary>
		/// Settings read by executePrivate: the module flags and the gxTpr_Permisos string whose
		/// fixed positions are tested.
		/// </summary>
		private SdtsdtGlobal AV6SdtGlobal ;
		/// <summary>
		/// Toolbar being built; top-level items are added to its gxTpr_Buttons collection.
		/// </summary>
		private SdtgxuiToolbar Gxm2gxuitoolbar ;
		/// <summary>
		/// Current top-level button, the parent of every level-three item.
		/// </summary>
		private SdtgxuiToolbarItem Gxm1gxuitoolbar_buttons ;
		/// <summary>
		/// Current level-three item, the parent for whatever level-four items are added next.
		/// </summary>
		private SdtgxuiToolbarItem Gxm3gxuitoolbar_buttons_items ;
		/// <summary>
		/// Current level-four item, reassigned for each new entry and the parent of level-five
		/// items.
		/// </summary>
		private SdtgxuiToolbarItem Gxm4gxuitoolbar_buttons_items_items ;
		/// <summary>
		/// Current level-five item, used only for the children of EDUCACION and MENULOCAL.
		/// </summary>
		private SdtgxuiToolbarItem Gxm5gxuitoolbar_buttons_items_items_items ;
	}

}
