/*
 * Represents a user-defined function as a dataflow diagram. One list holds the drawable
 * components, including two CompConnectorEnd markers per connector, and another holds the
 * connectors between them. Editing methods add and remove parts, keep the markers in step with
 * their connectors and report changes through NotifyAll. A connector must pass every
 * IConnectorRule before it is stored. Compute binds argument values to input components in
 * left-to-right order and evaluates the first output through an EvaluationTree, and Serialize and
 * Deserialize keep the whole object graph in a binary file.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Orinoco.Components;
using System.Drawing;
using Orinoco.Components.ConnectorRules;
using Orinoco.Computation;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

namespace Orinoco
{
    [Serializable()]
    public class Function: Publisher, IComputableFunction
    {
        /// <summary>
        /// AddOutput sets this to the most recently added output, whereas Compute evaluates the
        /// first output in the component list.
        /// </summary>
        private CompOutput evaluationOutput;
        public CompOutput EvaluationOutput
        {
            get { return evaluationOutput; }
            set { evaluationOutput = value; }
        }

        private String name;
        public String Name
        {
            get { return this.name; }
            set { 
                // Names are stored upper-case, so "summe" and "SUMME" give the same stored name,
                // and every change notifies subscribers.
                this.name = value.ToUpper();
                NotifyAll(); 
            }
        }

        public int Id
        {
            get { return id; }
        }
        private int id;

        /// <summary>
        /// Order matters here: hit tests take the last match, and MoveToFront moves a component to
        /// the end.
        /// </summary>
        List<OrinocoComponent> Components = new List<OrinocoComponent>();
        List<OrinocoConnector> Connectors = new List<OrinocoConnector>();
        /// <summary>
        /// Every rule in this list must approve a connector in AddConnector; the constructor fills
        /// it.
        /// </summary>
        List<IConnectorRule> RuleSet = new List<IConnectorRule>();
        /// <summary>
        /// Applied to components created later by the Add methods; SetFontSize updates the existing
        /// ones.
        /// </summary>
        private int fontSize = 12;

        public Function(int id_p)
        {
            // The default name goes through the Name setter, so it is stored upper-case.
            this.Name = "NeueFunktion" + id_p;
            this.id = id_p;
            RuleSet.Add(new FunctionOutRule());
            RuleSet.Add(new OutputRule());
            RuleSet.Add(new DistributorHasOneInputRule());
        }

        public CompInput AddInput()
        {
            // Numbers a new component by how many components of the same exact type already exist
            // plus one, so inputs are numbered 1, 2, 3 in order of creation.
            CompInput myComp = new CompInput(this.CountComponentOfType(typeof(CompInput)) + 1, this);
            myComp.SetFontSize(fontSize);
            myComp.BlackWhite = Model.GetInstance().BlackWhite;
            Components.Add(myComp);
            return myComp;
        }

        public CompOutput AddOutput()
        {
            CompOutput myComp = new CompOutput(this.CountComponentOfType(typeof(CompOutput)) + 1, this);
            myComp.SetFontSize(fontSize);
            myComp.BlackWhite = Model.GetInstance().BlackWhite;
            Components.Add(myComp);
            // The newest output becomes evaluationOutput.
            evaluationOutput = myComp;
            return myComp;
        }

        public CompConstant AddConstant()
        {
            CompConstant myComp = new CompConstant(this.CountComponentOfType(typeof(CompConstant)) + 1, this);
            myComp.SetFontSize(fontSize);
            myComp.BlackWhite = Model.GetInstance().BlackWhite;
            Components.Add(myComp);
            return myComp;
        }

        public CompFunction AddFunction()
        {
            CompFunction myComp = new CompFunction(this.CountComponentOfType(typeof(CompFunction)) + 1, this);
            myComp.SetFontSize(fontSize);
            myComp.BlackWhite = Model.GetInstance().BlackWhite;
            Components.Add(myComp);
            return myComp;
        }

        public CompDistributor AddDistributor()
        {
            // Unlike the other Add methods, no 1 is added and no font size is set, so the first
            // distributor gets id 0.
            CompDistributor myComp = new CompDistributor(this.CountComponentOfType(typeof(CompDistributor)), this);
            myComp.BlackWhite = Model.GetInstance().BlackWhite;
            Components.Add(myComp);
            return myComp;
        }

        /// <summary>
        /// Returns false without changing anything if any rule rejects the connector. On success
        /// the connector gets two CompConnectorEnd markers placed 10 pixels up and left of its
        /// start and end points. The list is then re-sorted by PositionIn, and no notification is
        /// sent here.
        /// </summary>
        public Boolean AddConnector(OrinocoConnector c_p)
        {
            //check this new connector for rules
            foreach (IConnectorRule r  in RuleSet)
                if (!r.IsAllowed(c_p, Components, Connectors))
                    return false;

            //add the connector to the connector list
            Connectors.Add(c_p);

            //Calculate the connector ending points
            Point c1 = c_p.ComponentOut.CalcConnectorPosition(c_p.PositionOut, OrinocoComponent.FLOW_OUT);
            Point c2 = c_p.ComponentIn.CalcConnectorPosition(c_p.PositionIn, OrinocoComponent.FLOW_IN);

            //Create two connector end components for highlighting
            CompConnectorEnd end1 = new CompConnectorEnd(c_p, CompConnectorEnd.TYPE_START, 0, this);
            CompConnectorEnd end2 = new CompConnectorEnd(c_p, CompConnectorEnd.TYPE_STOP, 0, this);

            end1.X = c1.X-10;
            end1.Y = c1.Y-10;
            end2.X = c2.X-10;
            end2.Y = c2.Y-10;
            Components.Add(end1);
            Components.Add(end2);

            // Sorting after each add keeps Connectors ordered by where they attach along their
            // input component.
            Connectors.Sort(new Comparison<OrinocoConnector>(CompareConnector));
            
            return true;
        }

        /// <summary>
        /// Call this after components move. Each marker is placed again from its connector's
        /// current end point, with the same 10-pixel offset as AddConnector.
        /// </summary>
        public void UpdateConnectorEnds()
        {
            Point p;
            foreach(OrinocoComponent c in Components)
            {
                if (c.GetType() == typeof(CompConnectorEnd))
                {
                    CompConnectorEnd end = (CompConnectorEnd)c;
                    if (end.Type == CompConnectorEnd.TYPE_START)
                    {
                        p = end.GetConnector().ComponentOut.CalcConnectorPosition(end.GetConnector().PositionOut, OrinocoComponent.FLOW_OUT);
                    }
                    else
                    {
                        p = end.GetConnector().ComponentIn.CalcConnectorPosition(end.GetConnector().PositionIn, OrinocoComponent.FLOW_IN);
                    }

                    end.X = p.X - 10;
                    end.Y = p.Y - 10;
                }
            }
        }

        /// <summary>
        /// Matches exact types only, so subclasses are not counted.
        /// </summary>
        private int CountComponentOfType(Type t)
        {
            int count = 0;
            foreach (OrinocoComponent c in Components)
            {
                if (c.GetType().Equals(t))
                    count++;
            }
            return count;
        }

        public void RemoveComponent(OrinocoComponent component_p)
        {
            //Remove all connectors that have the passed
            // component as input or output
            List<OrinocoConnector> connectorsToDelete = Connectors.FindAll(c => { return (c.ComponentIn == component_p) || (c.ComponentOut == component_p); });
            foreach(OrinocoConnector c in connectorsToDelete)
                RemoveConnector(c);
            //Remove the component itself
            Components.Remove(component_p);
            //Notify all subscribers that we made changes.
            NotifyAll();
        }

        public void RemoveConnector(OrinocoConnector connector_p)
        {
            //Remove the connector from the connector list
            Connectors.Remove(connector_p);
            //Remove all corresponding connector ends;
            Components.RemoveAll(c => { return (c.GetType() == typeof(CompConnectorEnd)) && (((CompConnectorEnd)c).GetConnector()==connector_p);});
            //Notify the subscribers of changes.
            NotifyAll();
        }

        public System.Collections.Generic.IEnumerator<OrinocoComponent> GetEnumerator()
        {
            return Components.GetEnumerator();
        }


        /// <summary>
        /// Sends no notification; Highlight calls this and decides itself whether to notify.
        /// </summary>
        public void ClearHighlight()
        {
            foreach (OrinocoComponent c in Components)
            {
                c.Highlighted = false;
            }
        }

        /// <summary>
        /// Re-evaluates hover state at a point and notifies only when something visible changed.
        /// Every connector end under the point is highlighted, unless IgnoreConnector is set, in
        /// which case ends compete like other components. Of the other hit components, only the
        /// last in list order is highlighted. A change is a different main component, a newly hit
        /// end, or an earlier highlighted end no longer under the point.
        /// </summary>
        public void Highlight(int x_p, int y_p, bool IgnoreConnector = false)
        {
            //Save old values
            OrinocoComponent oldComponent = null;
            OrinocoComponent componentToHighlight = null;
            List<CompConnectorEnd> oldHighlightedConnectorEnds = new List<CompConnectorEnd>();
            Boolean stateChanged = false;

            foreach (OrinocoComponent c in Components)
            {
                if (c.Highlighted)
                {
                    if (c.GetType() != typeof(CompConnectorEnd) )
                    {
                        // If several non-marker components were highlighted, the last one in list
                        // order is kept for the comparison.
                        oldComponent = c;
                    }
                    else
                    {
                        //Remember the previously highlighted connector ends
                        oldHighlightedConnectorEnds.Add((CompConnectorEnd)c);
                    }
                }
            }

            ClearHighlight();

            foreach (OrinocoComponent c in Components)
            {
                if (c.IsInside(x_p, y_p))
                {
                    //If there is a connectorend and it has not been highlighted before,
                    // set the state changed to true
                    if (!IgnoreConnector && c.GetType() == typeof(CompConnectorEnd))
                    {
                        c.Highlighted=true;
                        if (!oldHighlightedConnectorEnds.Contains((CompConnectorEnd)c))
                            stateChanged = true;
                    }
                    else
                    {
                        // Later hits overwrite earlier ones, so the last component in list order
                        // wins.
                        componentToHighlight = c;
                    }
                }
                else
                {
                    //If a previously highlighted connector end is no longer hit, set state changed to true
                    if (c.GetType() == typeof(CompConnectorEnd) && oldHighlightedConnectorEnds.Contains((CompConnectorEnd)c))
                        stateChanged = true;
                }

            }

            //Highlight the component we found
            if (componentToHighlight != null)
                componentToHighlight.Highlighted = true;
            //Notify subscribers if it's a new component or a new connector is in play
            if (componentToHighlight != oldComponent || stateChanged) NotifyAll();
        }

        /// <summary>
        /// Putting the component last makes it win hit tests in Highlight and GetComponentAt;
        /// components not in the list are ignored.
        /// </summary>
        public void MoveToFront(OrinocoComponent component_p)
        {
            if(Components.Contains(component_p))
            {
                Components.Remove(component_p);
                Components.Add(component_p);
            }
        }

        /// <summary>
        /// Returns the live list, not a copy, so changes made by callers act on this function
        /// directly.
        /// </summary>
        public List<OrinocoConnector> GetConnectorList()
        {
            return Connectors;
        }

        /// <summary>
        /// Also the live list, including connector markers.
        /// </summary>
        public List<OrinocoComponent> GetComponentList()
        {
            return Components;
        }

        /// <summary>
        /// Returns the last hit in list order, but a hit connector end wins over any other
        /// component when ConnectorComponentsAllowed is true. Returns null if nothing is under the
        /// point.
        /// </summary>
        public OrinocoComponent GetComponentAt(Point position_p, bool ConnectorComponentsAllowed)
        {
            OrinocoComponent compToReturn = null;
            CompConnectorEnd connectorToReturn = null;
  
            foreach (OrinocoComponent c in Components)
            {
                if (c.IsInside(position_p.X, position_p.Y))
                {
                    //Connector Ends get special treatment to make them clickable
                    if (ConnectorComponentsAllowed || c.GetType() != typeof(CompConnectorEnd))
                    {
                        compToReturn = c;
                        if (c.GetType() == typeof(CompConnectorEnd))
                            connectorToReturn = (CompConnectorEnd)c;
                    }
                }
            }

            //Return connector if it is in the lists
            if (connectorToReturn != null)
                return connectorToReturn;
            return compToReturn;
        }

        public List<CompOutput> GetOutputList()
        {
            List<CompOutput> returnList = new List<CompOutput>();
            foreach(OrinocoComponent c in Components)
            {
                if (c.GetType() == typeof(CompOutput))
                    returnList.Add((CompOutput)c);
            }
            return returnList;
        }

        public List<CompInput> GetInputList()
        {
            List<CompInput> returnList = new List<CompInput>();
            foreach (OrinocoComponent c in Components)
            {
                if (c.GetType() == typeof(CompInput))
                    returnList.Add((CompInput)c);
            }
            // Sorting by X makes argument order follow the inputs' left-to-right layout, and
            // Compute and GetArgumentNames both rely on this order.
            returnList.Sort(CompareComponent);
            return returnList;
        }

        public void Serialize(string FilePathName)
        {
            BinaryFormatter formatter = new BinaryFormatter();
            // FileMode.Create overwrites an existing file.
            using (FileStream s = new FileStream(FilePathName, FileMode.Create))
            {
                formatter.Serialize(s, this);
            }
        }

        /// <summary>
        /// The binder limits which types the file may create. The loaded function gets a new, empty
        /// subscriber list before it is returned, so any view has to subscribe to it again.
        /// </summary>
        public static Function Deserialize(String FilePathName)
        {
            BinaryFormatter formatter = new BinaryFormatter();
            // Eine Datei aus fremder Hand darf nur die Typen eines Datenflussdiagramms erzeugen.
            formatter.Binder = new FunctionBinder();
            Function myFunc;
            using (FileStream s = new FileStream(FilePathName, FileMode.Open))
            {
                myFunc = (Function)formatter.Deserialize(s);
            }
            myFunc.SubscriberList = new List<Subscriber>();
            return myFunc;
        }

        /// <summary>
        /// Binds argument i to the i-th input by X position, keyed by the input's Text and stored
        /// as the value's string form. It then evaluates the first output in the component list. A
        /// count mismatch throws WrongNumberOfArgumentsException, and two inputs with the same Text
        /// make Dictionary.Add throw ArgumentException.
        /// </summary>
        public OrinocoValue Compute(List<OrinocoValue> arguments_p, StackMonitor stackMonitor_p)
        {
            //Fetch defined arguments
            List<CompInput> definierteArgumente = GetInputList();

            //Create Dictionary with defined Variables-Values for Connector-computing
            Dictionary<string, string> variablenToWerten = new Dictionary<string, string>();

            //If no stack monitor was passed, create a new one
            if (stackMonitor_p == null)
                stackMonitor_p = new StackMonitor(100000);

            if (definierteArgumente.Count == arguments_p.Count)
            {
                for (int i=0; i<arguments_p.Count; i++)
                {
                    variablenToWerten.Add(definierteArgumente[i].Text, arguments_p[i].ToString());
                }

                // GetOutputList()[0] needs at least one CompOutput in the diagram.
                EvaluationTree baumFunktion = new EvaluationTree(GetOutputList()[0], Connectors, variablenToWerten, 0);
                return new OrinocoValue(baumFunktion.Compute(stackMonitor_p));
            }
            else throw new WrongNumberOfArgumentsException();
        }

        /// <summary>
        /// Interface overload that passes no monitor.
        /// </summary>
        public OrinocoValue Compute(List<OrinocoValue> arguments_p)
        {
            return Compute(arguments_p, null);
        }

        public string GetFunctionName()
        {
            return name;
        }

        /// <summary>
        /// Counted live from the input components, so adding or removing an input changes the
        /// function's argument count.
        /// </summary>
        public int GetNumOfArguments()
        {
            return GetInputList().Count;
        }

        public string GetDescription()
        {
            return "Diese Funktion wurde vom Benutzer definiert";
        }

        public System.Collections.Generic.IList<string> GetArgumentNames()
        {
            System.Collections.Generic.IList<string> list = new List<string>();
            foreach (CompInput c in GetInputList())
            {
                list.Add(c.Text);
            }
            return list;
        }

        public System.Collections.Generic.IDictionary<string, string> GetArgumentsDescriptions()
        {
            return new Dictionary<string, string>();
        }



        /// <summary>
        /// Lässt beim Öffnen nur die Typen zu, aus denen eine gespeicherte Funktion besteht: die
        /// Klassen von Orinoco, Listen davon und Bild und Schrift der Komponenten. Jeder andere Typ
        /// bricht das Öffnen mit einer SerializationException ab.
        /// </summary>
        private class FunctionBinder : SerializationBinder
        {
            /// <summary>
            /// Resolves the type from its assembly-qualified name. A name that does not resolve, or
            /// that fails IsAllowed, stops the whole load.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                Type type = Type.GetType(typeName + ", " + assemblyName);
                if (type == null || !IsAllowed(type))
                    throw new SerializationException("Der Typ " + typeName + " gehört nicht zu einem Datenflussdiagramm.");
                return type;
            }

            private static bool IsAllowed(Type type_p)
            {
                // A generic type passes only as List<T> with an allowed T, checked recursively:
                // List<OrinocoConnector> passes, Dictionary<string,string> does not. A non-generic
                // type must come from this program's assembly or be one of the listed drawing
                // types.
                if (type_p.IsGenericType)
                    return type_p.GetGenericTypeDefinition() == typeof(List<>) && IsAllowed(type_p.GetGenericArguments()[0]);
                return type_p.Assembly == typeof(Function).Assembly || type_p == typeof(Bitmap) || type_p == typeof(Font)
                    || type_p == typeof(FontStyle) || type_p == typeof(GraphicsUnit);
            }
        }

        private static int CompareConnector(OrinocoConnector c1, OrinocoConnector c2)
        {
            // Compares PositionIn at a resolution of 1/1000. For example, 0.25 against 0.5 gives
            // 250 - 500 = -250, so the first sorts earlier, and positions closer than about 0.001
            // compare equal.
            return (int)((c1.PositionIn)*1000+0.5) -(int)((c2.PositionIn)*1000+0.5);
        }

        private static int CompareComponent(OrinocoComponent c1, OrinocoComponent c2)
        {
            // Orders components left to right by X.
            return c1.X - c2.X;
        }

        /// <summary>
        /// Updates the existing components and stores the size for later Add calls.
        /// </summary>
        public void SetFontSize(int size_p)
        {
            foreach (OrinocoComponent comp in Components)
                comp.SetFontSize(size_p);
            NotifyAll();
            this.fontSize = size_p;
        }

        public int GetFontSize()
        {
            return fontSize;
        }

        /// <summary>
        /// Covers every component's rectangle, connector markers included. Components at (10,20)
        /// sized 30x10 and at (50,5) sized 20x40 give X 10, Y 5, width 60, height 40, and an empty
        /// diagram gives an all-zero rectangle.
        /// </summary>
        public Rectangle GetBoundingBox()
        {
            Rectangle rect = new Rectangle();
            if (Components.Count > 0)
            {
                int minX = int.MaxValue;
                int maxX = int.MinValue;
                int minY = int.MaxValue;
                int maxY = int.MinValue;
                foreach (OrinocoComponent comp in Components)
                {
                    if (comp.X < minX) minX = comp.X;
                    if (comp.Y < minY) minY = comp.Y;
                    if (comp.X + comp.Width > maxX) maxX = comp.X + comp.Width;
                    if (comp.Y + comp.Height > maxY) maxY = comp.Y + comp.Height;
                }
                rect.X = minX; rect.Y = minY; rect.Width = maxX - minX; rect.Height = maxY - minY;
            }
            return rect;
        }

        /// <summary>
        /// Starts from 700 x 500, raises that to the furthest right and bottom edges, then adds 50
        /// and 100 pixels. Any non-empty diagram therefore gets at least 750 x 600, and an empty
        /// one exactly 700 x 500.
        /// </summary>
        public Size GetPreferredWindowSize()
        {
            Size size = new Size(700, 500);
            if (Components.Count > 0)
            {
                int maxX = 700;
                int maxY = 500;
                foreach (OrinocoComponent comp in Components)
                {
                    if (comp.X + comp.Width > maxX) maxX = comp.X + comp.Width;
                    if (comp.Y + comp.Height > maxY) maxY = comp.Y + comp.Height;
                }
                size.Width = maxX + 50;
                size.Height = maxY + 100;
            }
            return size;
        }

        public void ClearCompValues()
        {
            // Removes every CompValue, then clears the computing marker on function blocks. Each
            // cleared marker redraws and notifies on its own before the final notification.
            Components.RemoveAll(oc => { return oc.GetType() == typeof(CompValue); });
            foreach (OrinocoComponent comp in Components)
            {
                CompFunction myFunc = comp as CompFunction;
                if(myFunc != null && myFunc.IsComputing)
                    myFunc.IsComputing = false;
            }
            NotifyAll();
        }

        /// <summary>
        /// Sets the mode on every existing component; the Add methods read it from the Model for
        /// new components instead.
        /// </summary>
        public void SetBlackWhiteState(bool IsBlackWhite)
        {
            foreach (OrinocoComponent comp in Components)
            {
                comp.BlackWhite = IsBlackWhite;
            }
            NotifyAll();
        }
    }
}
