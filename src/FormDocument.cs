/*
 * MDI child window that shows a Function model as a diagram and edits it with the mouse. All
 * drawing goes into an off-screen bitmap that is copied to the screen, and the form subscribes to
 * the model so each Notify redraws it. An integer State (default, placing a new component, moving
 * one, drawing a flow) decides how mouse events are read. Tool buttons create a component and
 * enter placement mode, left-drag moves components or connector ends, and right-drag from a source
 * draws an arrow that becomes a connector on release. MouseDown sets State and CurrentComponent,
 * MouseMove repositions and repaints, and MouseUp or Click commit through the Function and return
 * to the default state.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Orinoco.Components;
using Orinoco.Computation;
using System.Collections.Generic;
using Orinoco.Components.Renderer;
using System.Drawing.Printing;

namespace Orinoco
{
    public partial class FormDocument : Form , Subscriber
    {
        /// <summary>
        /// Used by Notify to pass Refresh to Invoke when the call arrives on a thread other than
        /// the UI thread.
        /// </summary>
        public delegate void UpdateCaller();

        /// <summary>
        /// Values held in State. Only in STATE_DEFAULT do MouseDown and the tool buttons start
        /// anything new, so each other state must end with SetToDefaultState.
        /// </summary>
        private const int STATE_DEFAULT = 0;
        private const int STATE_PUT_NEW_COMPONENT = 1;
        private const int STATE_MOVE_COMPONENT = 2;
        private const int STATE_DRAW_FLOW = 3;

        /// <summary>
        /// Set to true only in FormDocument_FormClosed, before FormMain.UpdateMdiChildControls
        /// runs.
        /// </summary>
        private bool isClosing;
        public bool IsClosing
        {
            get { return isClosing; }
        }

        /// <summary>
        /// The model this window shows and edits. Every add, remove, hit test, highlight and
        /// connector change goes through it, and this form is registered as its subscriber.
        /// </summary>
        private Function function;
        /// <summary>
        /// The component being placed, moved or used as the source of a flow. It is set by
        /// MouseDown or a tool button and set back to null when that action ends.
        /// </summary>
        private OrinocoComponent CurrentComponent;
        /// <summary>
        /// Cursor position minus the component's top-left corner at the moment it was grabbed, so a
        /// move keeps the grab point under the cursor. Example: a grab at (120,80) on a component
        /// at (100,60) gives (20,20), and a cursor at (200,150) then puts the component at
        /// (180,130).
        /// </summary>
        private Point DragOffset;
        /// <summary>
        /// Both ends of the rubber-band arrow, in client coordinates. FlowStart is also passed to
        /// CalcPositionCoefficient for the source side of the new connector.
        /// </summary>
        private Point FlowStart;
        private Point FlowStop;

        private int State;

        private Color BackgroundColor = Color.LightGray;

        /// <summary>
        /// Off-screen bitmap that all drawing goes into. Paint and the mouse handlers copy it to
        /// the window at (0,0), and it is recreated at the form's outer size on every resize.
        /// </summary>
        private Bitmap canvas;

        /// <summary>
        /// Created once with the connector list the function returns here, and draws the connectors
        /// at the start of each DrawComponents call.
        /// </summary>
        private ConnectorRenderer connectorRenderer;

        /// <summary>
        /// The five tool buttons, enabled and disabled together so that no second component can be
        /// added while one is being placed.
        /// </summary>
        private List<Control> ListControlTools = new List<Control>();

        /// <summary>
        /// InitializeComponent must run first, because SetToDefaultState writes to StatusText and
        /// ListControlTools needs the buttons. The subscription is made before canvas exists, and
        /// DrawComponents skips drawing while canvas is null.
        /// </summary>
        public FormDocument(Function FunctionModel_p)
        {
            InitializeComponent();
            this.function = FunctionModel_p;

            // From here on the function calls Notify on this form. FormDocument_FormClosing
            // removes the subscription again.
            this.function.AddSubscriber(this);

            SetToDefaultState(); // initialize state!
            DragOffset = new Point(0,0);

             FlowStart = new Point(0, 0);
             FlowStop = new Point(0, 0);

            // Sized to the outer form size (Width, Height) rather than ClientSize, and cleared to
            // BackColor so the first Paint shows no unset pixels.
            canvas = new Bitmap(Width, Height);
            Graphics.FromImage(canvas).Clear(BackColor);

            // The form paints itself from canvas in Paint without a separate background erase, and
            // double buffering keeps repaints from flickering.
            SetStyle(ControlStyles.UserPaint | 
                     ControlStyles.AllPaintingInWmPaint | 
                     ControlStyles.DoubleBuffer,  true);

            ListControlTools.Add(CmdAddInput);
            ListControlTools.Add(CmdAddOutput);
            ListControlTools.Add(CmdAddFunction);
            ListControlTools.Add(CmdAddConstant);
            ListControlTools.Add(CmdAddDistributor);


            connectorRenderer = new EnhancedSquareRenderer(function.GetConnectorList());

            isClosing = false;
        }

        /// <summary>
        /// Wird aufgerufen, sobald das Fenster geladen wird
        /// </summary>
        private void FormDocument_Load(object sender, EventArgs e)
        {
            // Sets the window title to the function's name once the form is loaded. Notify keeps
            // it in step afterwards.
            this.Text = function.Name;
                        

            // Attached here, not in the designer, so that every later activation tells FormMain to
            // update its child-window controls.
            this.Activated += new EventHandler(FormDocument_Activated);
        }

     /// <summary>
     /// Casts MdiParent to FormMain, so this form has to be shown as an MDI child of a FormMain.
     /// </summary>
     void FormDocument_Activated(object sender, EventArgs e)
        {
            ((FormMain)MdiParent).UpdateMdiChildControls();
        }

        /// <summary>
        /// The OrinocoDocument is connected to a function. This function is returned here.
        /// </summary>
        /// <returns>The function of this OrinocoDocument</returns>
        public Function GetFunction()
        {
            return this.function;
        }

        /// <summary>
        /// Observer method implementation
        /// </summary>
        public void Notify()
        {
            // Redraws canvas on the calling thread first, then Refresh repaints, and Paint copies
            // canvas to the screen. Off the UI thread only Refresh is marshalled, and the method
            // returns before the title update below.
            DrawComponents();

            if (InvokeRequired)
            {
                UpdateCaller c = new UpdateCaller(Refresh);
                Invoke(c);
                return;
            }
            else
            {
                Refresh();
            }

            // Keeps the window title equal to function.Name, for example after a rename, whenever
            // Notify runs on the UI thread.
            if (function != null) { this.Text = function.Name; }

        }
        /// <summary>
        /// Zeichnet die einzelnen Komponenten auf Pictur. Wird ein Graphics Objekt übergeben, wird auf dieses gezeichnet ansonsten wird ein neues Graphics Objekt
        /// erzeugt.
        /// </summary>
        /// <param name="g_p">is null or has the canvas</param>
        private void DrawComponents(Graphics g_p = null)
        {
            // Nothing is drawn while canvas or function is null, which covers the constructor
            // running before canvas is created.
            if (canvas != null && function != null)
            {
                // Draws on the caller's Graphics when one is given, for example from MouseMove;
                // otherwise a Graphics on canvas is created here.
                Graphics g = g_p;

                if (g == null)
                {
                    g = Graphics.FromImage(canvas);
                }

                // In the model's black-and-white mode the background is cleared to white instead
                // of the form's BackColor.
                if (Model.GetInstance().BlackWhite)
                {
                    g.Clear(Color.White);
                } else
                {
                    g.Clear(BackColor);
                }

                // First draw connectors
                connectorRenderer.Render(g);

                // Drawing runs in three passes: connectors, then every component except connector
                // ends, then the connector ends. Later passes, and later items within a pass, are
                // drawn over earlier ones.
                IEnumerator<OrinocoComponent> components = function.GetEnumerator();

                // then draw all components exept the connectors
                while (components.MoveNext())
                {
                    // GetType is compared for the exact type, so only CompConnectorEnd instances
                    // themselves are held back for the last pass.
                    if (components.Current.GetType() != typeof(CompConnectorEnd))
                    {
                        // Patch is the component's ready-made image, drawn at its X and Y without
                        // scaling.
                        g.DrawImageUnscaled(components.Current.Patch, components.Current.X, components.Current.Y); // x,y,width,height
                    }
                }

                // then draw all connector ends (they should be in front of all components
                components = function.GetEnumerator();
                // A fresh enumerator is needed because the first one is already exhausted.
                while (components.MoveNext())
                {
                    if (components.Current.GetType() == typeof(CompConnectorEnd))
                    {
                        g.DrawImageUnscaled( components.Current.Patch, components.Current.X, components.Current.Y); // x,y,width,height
                    }
                }

                // While a flow is being drawn, a 2-pixel gray line with a 5x5 arrow cap runs from
                // FlowStart to FlowStop on top of everything. The pen and cap are disposed right
                // after use.
                if (State == STATE_DRAW_FLOW)
                {
                    Pen p = new Pen(Brushes.Gray, 2.0f);
                    System.Drawing.Drawing2D.AdjustableArrowCap arrow = new System.Drawing.Drawing2D.AdjustableArrowCap(5, 5);
                    p.CustomEndCap = arrow;
                    g.DrawLine(p, FlowStart.X, FlowStart.Y, FlowStop.X, FlowStop.Y);
                    arrow.Dispose();
                    p.Dispose();

                    // Written on every redraw in flow mode, so it replaces the text set in
                    // MouseDown once the cursor moves.
                    StatusText.Text = "Pfeil zum Zielelement des Datenflusses ziehen";
                }

                // Only a Graphics made here is released; a passed one belongs to the caller.
                if (g_p == null)
                {
                    g.Dispose();
                }
            }
        }

        /// <summary>
        /// In default and flow mode, the component under the cursor is highlighted and canvas is
        /// copied straight to the screen with CreateGraphics instead of waiting for Paint. Only
        /// flow mode redraws canvas here, to follow the arrow's end.
        /// </summary>
        private void FormDocument_MouseMove(object sender, MouseEventArgs e)
        {
            if (State == STATE_DEFAULT || State == STATE_DRAW_FLOW)
            {
                function.Highlight(e.X, e.Y, false);

                if (State == STATE_DRAW_FLOW)
                {
                    FlowStop = e.Location;

                    DrawComponents();
                }

                using (Graphics screen = CreateGraphics())
                    screen.DrawImageUnscaled(canvas, 0, 0);
            }
            else if (State == STATE_PUT_NEW_COMPONENT || State == STATE_MOVE_COMPONENT)
            {
                // While placing or moving, the new top-left corner is cursor minus DragOffset,
                // clamped to the client area. Example: client width 636, component width 60,
                // offset 20 and cursor X 700 give 740 > 636, so X becomes 576; cursor X 10 gives a
                // value below 0, so X becomes 0.
                Graphics g = Graphics.FromImage(canvas);

                if (e.X - DragOffset.X < 0) { CurrentComponent.X = 0; }
                else if (e.X - DragOffset.X + CurrentComponent.Width > ClientSize.Width) { CurrentComponent.X = ClientSize.Width - CurrentComponent.Width; }
                else
                    CurrentComponent.X = e.X - DragOffset.X;

                if (e.Y - DragOffset.Y < 0) { CurrentComponent.Y = 0; }
                else if (e.Y - DragOffset.Y + CurrentComponent.Height > ClientSize.Height) { CurrentComponent.Y = ClientSize.Height - CurrentComponent.Height; }
                else
                    CurrentComponent.Y = e.Y - DragOffset.Y;

                // Passes true to Highlight for any dragged component except a connector end, which
                // passes false as the hover case does.
                if ( !(CurrentComponent.GetType() == typeof(CompConnectorEnd))) { function.Highlight(e.X, e.Y, true); }
                
                else { function.Highlight(e.X, e.Y, false); }

                // Drawn after the component has moved, so the window shows where it is now.
                DrawComponents(g);
                // Disposed here because DrawComponents releases only the Graphics objects it
                // creates itself.
                g.Dispose();

                using (Graphics screen = CreateGraphics())
                    screen.DrawImageUnscaled(canvas, 0, 0);

            }
        }

        /// <summary>
        /// Paint only copies the finished canvas; all drawing happens in DrawComponents.
        /// </summary>
        private void FormDocument_Paint(object sender, PaintEventArgs e)
        {
            e.Graphics.DrawImageUnscaled(canvas, 0, 0);
        }

        /// <summary>
        /// Replaces canvas with a bitmap of the new outer size, redraws and shows it, then calls
        /// Notify, which draws once more and refreshes.
        /// </summary>
        private void FormDocument_ResizeEnd(object sender, EventArgs e)
        {
            canvas = new Bitmap(Width, Height);
            DrawComponents();
            using (Graphics screen = CreateGraphics())
                screen.DrawImageUnscaled(canvas, 0, 0);
            Notify();
        }

        /// <summary>
        /// Forwarding every Resize to ResizeEnd makes the canvas follow each size step, not only
        /// the end of a drag, at the cost of a new bitmap per call.
        /// </summary>
        private void FormDocument_Resize(object sender, EventArgs e)
        {
            FormDocument_ResizeEnd(sender,e);
        }

        /// <summary>
        /// Runs after MouseUp. In placement mode a left click gives one last positioning at the
        /// click point and keeps the component; any other button removes it from the function.
        /// Either way the window returns to default mode with the tools enabled again.
        /// </summary>
        private void FormDocument_Click(object sender, EventArgs e)
        {
            MouseEventArgs me = e as MouseEventArgs;
            
            if (State == STATE_PUT_NEW_COMPONENT) // Mouse clicked and we previously added a new component
            {
                if (me.Button == MouseButtons.Left)
                {
                    FormDocument_MouseMove(sender, me);
                }
                else
                {
                    function.RemoveComponent(CurrentComponent);
                }

                SetToDefaultState();
                SetEnableControlTools(true);
                CurrentComponent = null;
            }
        }

        /// <summary>
        /// Only acts in the default state, so a click that ends a placement does not also start a
        /// move.
        /// </summary>
        private void FormDocument_MouseDown(object sender, MouseEventArgs e)
        {
            if (State == STATE_DEFAULT)
            {
                // found some component!
                OrinocoComponent curComp = GetComponentByMouse(e.Location);
                if (curComp != null)
                {
                    // Set for any mouse button. With a button other than left or right, State
                    // stays default but the component is still brought to the front.
                    CurrentComponent = curComp;

                    if (e.Button == MouseButtons.Left)
                    {
                        State = STATE_MOVE_COMPONENT;

                        CurrentComponent = curComp; // move selected component

                        // An ordinary component keeps the offset of the grab point. A connector
                        // end is centred on the cursor at once. Example: a 10x10 end clicked at
                        // (50,40) moves to (45,35) with offset (5,5).
                        if (curComp.GetType() != typeof(CompConnectorEnd))
                        {
                            DragOffset.X = (e.X - curComp.X);
                            DragOffset.Y = (e.Y - curComp.Y);
                        }
                        else // special handling of connector ends
                        {
                            DragOffset.X = curComp.Width / 2;
                            DragOffset.Y = curComp.Height / 2;
                            curComp.X = e.X - curComp.Width / 2;
                            curComp.Y = e.Y - curComp.Height / 2;
                        }

                    }
                    else if (e.Button == MouseButtons.Right)
                    {
                        // draw flow
                        if (curComp.GetType() == typeof(CompInput) || curComp.GetType() == typeof(CompConstant))
                        {
                            // For an input or constant, the arrow starts at the cursor's X on the
                            // component's bottom edge. A function starts at its bottom centre and
                            // a distributor at the cursor itself; any other type leaves State at
                            // default, so no flow begins.
                            StatusText.Text = "Zum Ziel ziehen und Maustaste loslassen.";
                            State = STATE_DRAW_FLOW;
                            FlowStart.X = e.X;
                            FlowStart.Y = curComp.Y + curComp.Height;
                        }
                        else if (curComp.GetType() == typeof(CompFunction))
                        {
                            State = STATE_DRAW_FLOW;
                            FlowStart.X = curComp.X + curComp.Width / 2;
                            FlowStart.Y = curComp.Y + curComp.Height;
                        }
                        else if (curComp.GetType() == typeof(CompDistributor))
                        {
                            State = STATE_DRAW_FLOW;
                            FlowStart = e.Location;
                        }
                        // FlowStop starts at the press point, so the first redraw shows a
                        // zero-length arrow until the mouse moves.
                        FlowStop.X = e.X;
                        FlowStop.Y = e.Y;
                    }

                    // Called for every component that was hit, whatever the button.
                    function.MoveToFront(curComp);

                }
            }
        }


        /// <summary>
        /// Handles mouse events
        /// Right Button = Creating a new connectors
        /// Left Button = Moving components
        /// </summary>
        private void FormDocument_MouseUp(object sender, MouseEventArgs e)
        {
            // SetToDefaultState runs first, so the status texts set below are not overwritten.
            if (State == STATE_MOVE_COMPONENT)
            {
                SetToDefaultState();

              // current selected component is a connector end? ...
                if (CurrentComponent.GetType() == typeof(CompConnectorEnd))
                {

                    // The drop target is found with false as the second argument, while
                    // GetComponentByMouse uses true for picking.
                    OrinocoComponent curComponent = function.GetComponentAt(e.Location, false); // ...add connector to all connectors

                    CompConnectorEnd connEndComp = (CompConnectorEnd)CurrentComponent;

                    if (curComponent != null)
                    {
                        // The TYPE_STOP end sits at the target of the flow. The component it is
                        // dropped on fills the first connector slot, while the far component and
                        // its position are kept.
                        OrinocoConnector tempConn = connEndComp.GetConnector();

                        //////////////////////////////////////////// Start arrow
                        if(connEndComp.Type == CompConnectorEnd.TYPE_STOP)
                        {
                            // this are the only allowed outputs
                            if (curComponent.GetType() == typeof(CompDistributor) ||
                                curComponent.GetType() == typeof(CompFunction) ||
                                curComponent.GetType() == typeof(CompOutput))
                            {
                                // The old connector is removed before its replacement is added. If
                                // AddConnector rejects the new one, the old flow is put back and the
                                // status text reports it.
                                function.RemoveConnector(connEndComp.GetConnector());

                                // CalcPositionCoefficient gets FLOW_IN for the component in the first
                                // connector slot and FLOW_OUT for the one in the second slot. All
                                // connector constructions here follow this.
                                if(!function.AddConnector( new OrinocoConnector(curComponent, curComponent.CalcPositionCoefficient(e.X, e.Y, OrinocoComponent.FLOW_IN), tempConn.ComponentOut, tempConn.PositionOut)))
                                { StatusText.Text = "Dieser Datenfluss ist nicht erlaubt!"; function.AddConnector(tempConn); }
                                else
                                {StatusText.Text = "";}

                            }
                            else // no allowed connection
                            {
                                // The connector is not removed or replaced when the drop target is
                                // not an allowed target type.
                                function.UpdateConnectorEnds(); // only update position of connector ends
                            }
                        }
                      /////////////////////////////////////////// End arrow
                        else
                        {
                            // this are the only allowed destinations
                            if (curComponent.GetType() == typeof(CompDistributor) ||
                                curComponent.GetType() == typeof(CompFunction) ||
                                curComponent.GetType() == typeof(CompInput) ||
                                curComponent.GetType() == typeof(CompConstant) )
                            {
                                // The dragged end here is the source side: the new connector keeps
                                // ComponentIn and PositionIn and puts the dropped component in the
                                // second slot with a FLOW_OUT coefficient. Allowed sources are a
                                // distributor, function, input or constant.
                                function.RemoveConnector(connEndComp.GetConnector());

                                if(!function.AddConnector(new OrinocoConnector(tempConn.ComponentIn, tempConn.PositionIn, curComponent, curComponent.CalcPositionCoefficient(e.X, e.Y, OrinocoComponent.FLOW_OUT))))
                                { StatusText.Text = "Dieser Datenfluss ist nicht erlaubt!"; function.AddConnector(tempConn); }
                                else
                                { StatusText.Text = ""; }

                            }
                            else // no allowed connection
                            {
                                function.UpdateConnectorEnds(); // only update position of connector ends
                            }
                        }

                    }
                    else // delete connector
                    {
                        // Dropping a connector end on empty space deletes its whole connector.
                        function.RemoveConnector(connEndComp.GetConnector());
                    }
                }
                else // no connector end which was moved
                {
                    // When an ordinary component has moved, the connector ends are recomputed so
                    // they follow it.
                    function.UpdateConnectorEnds(); // only update position of connector ends
                }

                // Cleared so that no later handler acts on the finished move.
                CurrentComponent = null;
            }
            else if (State == STATE_DRAW_FLOW)
            {
                // The rubber-band arrow disappears on the next redraw, because DrawComponents
                // draws it only in flow mode.
                SetToDefaultState();


                // The target must be a component other than the source. Only a function,
                // distributor or output is accepted; another type of target leaves the diagram and
                // the status text unchanged. A refused AddConnector shows a message, and the
                // default status text stays only when the connector is added.
                OrinocoComponent curComponent = GetComponentByMouse(e.Location);

                if (curComponent != null && curComponent != CurrentComponent) // found destination for flow
                {
                    // this are the only allowed destinations
                    if (curComponent.GetType() == typeof(CompFunction) ||
                        curComponent.GetType() == typeof(CompDistributor) ||
                        curComponent.GetType() == typeof(CompOutput))
                    {
                       
                        // The target goes in the first slot with a FLOW_IN coefficient at the
                        // release point, and the source goes in the second slot with a FLOW_OUT
                        // coefficient at FlowStart.
                        if(!function.AddConnector(new OrinocoConnector(curComponent, curComponent.CalcPositionCoefficient(e.X, e.Y, OrinocoComponent.FLOW_IN), CurrentComponent, CurrentComponent.CalcPositionCoefficient(FlowStart.X, FlowStart.Y, OrinocoComponent.FLOW_OUT))))
                        {StatusText.Text = "Dieser Datenfluss ist nicht erlaubt!";}
                    }
                }
                else
                { StatusText.Text = "Datenfluss muss ein gütliges Ziel besitzen!"; }

                CurrentComponent = null;

                // Redraws so that the arrow is removed and any new connector is shown.
                Notify();

            }
        }

        /// <summary>
        /// Diese Methode aktiviert/deaktiviert die Werkzeuge am linken Fensterrand
        /// </summary>
        /// <param name="state_p"></param>
        private void SetEnableControlTools(Boolean state_p)
        {
            // Enables or disables all five tool buttons together, then puts the focus on
            // CmdAddInput.
            foreach (Control c in ListControlTools)
            {
                c.Enabled = state_p;
            }

            CmdAddInput.Focus();
        }
  


        private void FormDocument_DoubleClick(object sender, EventArgs e)
        {   
            // Works because a double click's second MouseDown sets STATE_MOVE_COMPONENT before
            // DoubleClick fires, and the matching MouseUp comes after.
            if (State == STATE_MOVE_COMPONENT && CurrentComponent != null)
            {
                // Screen coordinates of the cursor.
                Point cursorPosition = Cursor.Position;

                // Opens the configuration window at the cursor's screen position, moved right by
                // the component's width.
                CurrentComponent.ShowConfigWindow(cursorPosition.X + CurrentComponent.Width, cursorPosition.Y);
            }

            
        }


        /// <summary>
        /// Diese Methode ist die Behandlungsroutine für den Klick auf den Knopf zur Hinzufügung
        /// einer Ausgabekomponente
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmdAddOutput_Click(object sender, EventArgs e)
        {
            // Outputs, inputs, constants, distributors and functions are added the same way. The
            // function creates the component, the window enters placement mode, and the tools stay
            // disabled until Click places or discards it.
            MouseEventArgs me = e as MouseEventArgs;

            if (State == STATE_DEFAULT)
            {

                CurrentComponent = function.AddOutput();
                State = STATE_PUT_NEW_COMPONENT;

                StatusText.Text = "Linksklick: Platzieren , Rechtsklick: Rückgängig";

                if (me != null)
                {
                    // me.X and me.Y are relative to the button, so adding the button's Location
                    // gives form coordinates. Example: a click at (35,35) on the button at
                    // (12,164) puts the component at (47,199).
                    CurrentComponent.X = CmdAddOutput.Location.X + me.X;
                    CurrentComponent.Y = CmdAddOutput.Location.Y + me.Y;
                }
                else
                {
                    // When Click carries no MouseEventArgs, the component appears 20 pixels inside
                    // the button's top-left corner.
                    CurrentComponent.X = CmdAddOutput.Location.X + 20;
                    CurrentComponent.Y = CmdAddOutput.Location.Y + 20;
                }

                // A zero offset makes MouseMove put the component's top-left corner at the cursor
                // while it is placed.
                DragOffset.X = 0;
                DragOffset.Y = 0;

                SetEnableControlTools(false);
            }
        }

        private void CmdAddInput_Click(object sender, EventArgs e)
        {
            MouseEventArgs me = e as MouseEventArgs;

            if (State == STATE_DEFAULT)
            {
                // Same sequence as CmdAddOutput_Click, with the component from AddInput positioned
                // against CmdAddInput.
                CurrentComponent = function.AddInput();

                State = STATE_PUT_NEW_COMPONENT;
                
                StatusText.Text = "Linksklick: Platzieren , Rechtsklick: Rückgängig";

                if (me != null)
                {
                    CurrentComponent.X = CmdAddInput.Location.X + me.X;
                    CurrentComponent.Y = CmdAddInput.Location.Y + me.Y;
                }
                else
                {
                    CurrentComponent.X = CmdAddInput.Location.X + 20;
                    CurrentComponent.Y = CmdAddInput.Location.Y + 20;
                }

                DragOffset.X = 0;
                DragOffset.Y = 0;

                SetEnableControlTools(false);
            }
        }

        /// <summary>
        /// Diese Methode ist die Behandlungsroutine für den Klick auf den Knopf zur Hinzufügung
        /// einer Konstanten
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void CmdAddConstant_Click(object sender, EventArgs e)
        {
            MouseEventArgs me = e as MouseEventArgs;

            if (State == STATE_DEFAULT)
            {
                // Same sequence as CmdAddOutput_Click, with the component from AddConstant
                // positioned against CmdAddConstant.
                CurrentComponent = function.AddConstant();
                State = STATE_PUT_NEW_COMPONENT;

                StatusText.Text = "Linksklick: Platzieren , Rechtsklick: Rückgängig";

                if (me != null)
                {
                    CurrentComponent.X = CmdAddConstant.Location.X + me.X;
                    CurrentComponent.Y = CmdAddConstant.Location.Y + me.Y;
                }
                else
                {
                    CurrentComponent.X = CmdAddConstant.Location.X + 20;
                    CurrentComponent.Y = CmdAddConstant.Location.Y + 20;
                }

                DragOffset.X = 0;
                DragOffset.Y = 0;

                SetEnableControlTools(false);
            }
        }

        private void CmdAddDistributor_Click(object sender, EventArgs e)
        {
            MouseEventArgs me = e as MouseEventArgs;

            if (State == STATE_DEFAULT)
            {

                // Same sequence as CmdAddOutput_Click, with the component from AddDistributor
                // positioned against CmdAddDistributor.
                CurrentComponent = function.AddDistributor();
                State = STATE_PUT_NEW_COMPONENT;

                StatusText.Text = "Linksklick: Platzieren , Rechtsklick: Rückgängig";

                if (me != null)
                {
                    CurrentComponent.X = CmdAddDistributor.Location.X + me.X;
                    CurrentComponent.Y = CmdAddDistributor.Location.Y + me.Y;
                }
                else
                {
                    CurrentComponent.X = CmdAddDistributor.Location.X + 20;
                    CurrentComponent.Y = CmdAddDistributor.Location.Y + 20;
                }

                DragOffset.X = 0;
                DragOffset.Y = 0;

                SetEnableControlTools(false);
            }
        }

        private void CmdAddFunction_Click(object sender, EventArgs e)
        {
            MouseEventArgs me = e as MouseEventArgs;

            if (State == STATE_DEFAULT)
            {

                // Same sequence as CmdAddOutput_Click, with the component from AddFunction
                // positioned against CmdAddFunction.
                CurrentComponent = function.AddFunction();
                State = STATE_PUT_NEW_COMPONENT;

                StatusText.Text = "Linksklick: Platzieren , Rechtsklick: Rückgängig";

                if (me != null)
                {
                    CurrentComponent.X = CmdAddFunction.Location.X + me.X;
                    CurrentComponent.Y = CmdAddFunction.Location.Y + me.Y;
                }
                else
                {
                    CurrentComponent.X = CmdAddFunction.Location.X + 20;
                    CurrentComponent.Y = CmdAddFunction.Location.Y + 20;
                }

                DragOffset.X = 0;
                DragOffset.Y = 0;

                SetEnableControlTools(false);
            }
        }



        private OrinocoComponent GetComponentByMouse(Point p)
        {
            // Picks with true as the second argument, unlike the connector-end drop test in
            // MouseUp, which passes false.
            return function.GetComponentAt(p, true);
        }

        private void SetToDefaultState()
        {
            // Also restores the default help text, which handlers may then replace with a more
            // specific message.
            State = STATE_DEFAULT;
            StatusText.Text = "Linksklick (ziehen): Element verschieben, Rechtsklick (ziehen): Datenfluss zeichnen, Doppelklick: Element bearbeiten";
        }

        /// <summary>
        /// When we get informed that our parent close itseflf
        /// remove us from list of subscribes
        /// </summary>
        private void FormDocument_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Stops the function from calling Notify on a window that is closing.
            function.RemoveSubscriber(this);
        }

        /// <summary>
        /// Handler method for print preview and printing
        /// </summary>
        /// <param name="o"></param>
        /// <param name="args"></param>
        public void PrintHandler(Object o, PrintPageEventArgs args)
        {
            // Always prints a single page. ImageExporter renders the function into its own bitmap,
            // independent of canvas and of the black-and-white background choice made here.
            args.HasMorePages = false;
            ImageExporter exporter = new ImageExporter(function);
            Bitmap img = exporter.RenderFunction();

            // Drawn unscaled at the top-left of the page's visible clip area, then disposed.
            args.Graphics.DrawImageUnscaled(img, (int)args.Graphics.VisibleClipBounds.Left , (int)args.Graphics.VisibleClipBounds.Top);
            img.Dispose();
        }


      private void FormDocument_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Set before FormMain updates its child controls, so IsClosing already reads true
            // during that update.
            isClosing = true;
            ((FormMain)MdiParent).UpdateMdiChildControls();
        }

    }
}
