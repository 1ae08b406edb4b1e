namespace DRASATRO.XGantt.Web {
    
    
    /// <summary>
    /// Represents an information window.
    /// </summary>
    /// 
    /// <remarks>This class is used by the <strong>InformationWindow</strong> scheduling control, see also <a href="XGanttAuto.chm::/whats_new_rel50.htm">What's New in Release 5.0.0</a> for a description of all <a href="XGanttAuto.chm::/whats_new_rel50.htm#InformationWindow">InformationWindow</a> enhancements and their object model</remarks>
    public sealed class VcInfoWindow : NeAutoInfoWindow {
        
        /// <summary>
        /// Instances are created only inside this assembly.
        /// </summary>
        internal VcInfoWindow() {
        }
        /// <summary>
        /// Suppressing finalization first removes the object from the finalization queue. The
        /// explicit Finalize call below then runs the cleanup now, and the runtime never runs it
        /// again later. Each call of this method runs Finalize once more.
        /// </summary>
        public void ReleaseInfoWindow() {
            System.GC.SuppressFinalize(this);
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
        }
    }
    /// <summary>
    /// Base of VcResourceScheduler1. Its constructor is private protected, so only derived classes
    /// in this assembly can create it.
    /// </summary>
    public class NeAutoResourceScheduler1 : NeAutoBase {
        
        private protected NeAutoResourceScheduler1() {
            // If either enabling step throws, the cleanup call in the catch block runs first. The
            // exception is then rethrown unchanged, so its stack trace is kept and no half-built
            // scheduler is returned.
            try {
                this.EnableAutomation();
                this.EnableTypeLib();
            }
            catch {
                this.gjc();
                throw;
            }
        }
        protected void ReleaseAutoResourceScheduler1() {
            System.GC.SuppressFinalize(this);
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
        }
    }
    /// <summary>
    /// Represents a resource scheduler in its first version that has only a synchronous scheduling mode.  This means that after a call to the ScheduleJob(), ScheduleAllJobs(), or ScheduleRange() method, the resources are fully scheduled and there are no other events fired after this event.
    /// </summary>
    /// 
    /// <remarks>When you work with a ResourceScheduler object, scheduling is performed in a synchronous way. This means that after a call to the ScheduleJob(), ScheduleAllJobs(), or ScheduleRange() method, the resources are fully scheduled and there are no other events fired after this event.</remarks>
    /// 
    /// <completionlist cat="Class Hierarchy">
    /// <item/><description><a href="vcobj!DRASATRO.XGantt.Web.NeAutoBase.html">NeAutoBase</a></description>
    /// <item/><description><a href="vcobj!DRASATRO.XGantt.Web.NeAutoResourceScheduler1.html">NeAutoResourceScheduler1</a></description>
    /// <item/><description><strong>VcResourceScheduler1</strong></description>
    /// </completionlist>
    public sealed class VcResourceScheduler1 : NeAutoResourceScheduler1 {
        
        internal VcResourceScheduler1() {
        }
        public void ReleaseResourceScheduler1() {
            System.GC.SuppressFinalize(this);
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
        }
    }
    /// <summary>
    /// Represents the parameters of the ResourceSchedulingProgressing event that informs the client about the current status of the scheduling process.
    /// </summary>
    /// 
    /// <completionlist cat="Event Arguments">
    /// <item/><description><a href="DRASATRO.XGantt.Web.VcBaseEventArgs.html">VcBaseEventArgs Class</a></description>
    /// <item/><description><strong>VcResourceSchedulingProgressingEventArgs Class</strong></description>
    /// </completionlist>
    public sealed class VcResourceSchedulingProgressingEventArgs : VcBaseEventArgs {
        
        internal VcResourceSchedulingProgressingEventArgs(int value1, int value2, int value3) : 
                base(value1, value2, value3) {
        }
        /// <summary>
        /// Retrieves the number of jobs in the process of scheduling that are actually scheduled.
        /// </summary>
        public int ScheduledJobCount {
            get {
                // Value slots are numbered from 1 by argument position after any object, whatever
                // their type, and object slots are numbered separately. Here the three ints map to
                // slots 1, 2 and 3.
                return this.getlong(1);
            }
        }
        /// <summary>
        /// Retrieves the total number of jobs in the process of scheduling.
        /// </summary>
        public int TotalJobCount {
            get {
                return this.getlong(2);
            }
        }
        /// <summary>
        /// Sets a value that determines whether the process of scheduling will be continued or stopped.
        /// </summary>
        /// 
        /// <remarks>The ReturnStatus property defines the response to the ResourceScheduler and specifies whether scheduling has to be continued or stopped. The meaning of this property is explained in more detail in the topic <a href="xgantt.chm::/important_concepts_handling_events.htm">Important Concepts: Handling Events</a>.</remarks>
        public VcReturnStatus ReturnStatus {
            get {
                // The int is cast without a range check, so a number outside VcReturnStatus comes
                // back as an undefined enum value.
                return ((VcReturnStatus)(this.getlong(3)));
            }
            set {
                // Writes into the same slot the getter reads, so a status set by a handler
                // replaces the value passed to the constructor.
                this.setlong(3, ((int)(value)));
            }
        }
    }
    /// <summary>
    /// Represents the parameters of the ResourceSchedulingWarning event, which indicates that a warning occurred during scheduling, for example when a resource can't be assigned to a job.
    /// </summary>
    /// 
    /// <remarks>The ResourceSchedulingWarning event indicates that a warning occurred during scheduling and provides you with information about the reason.</remarks>
    /// 
    /// <completionlist cat="Event Arguments">
    /// <item/><description><a href="DRASATRO.XGantt.Web.VcBaseEventArgs.html">VcBaseEventArgs Class</a></description>
    /// <item/><description><strong>VcResourceSchedulingWarningEventArgs Class</strong></description>
    /// </completionlist>
    public sealed class VcResourceSchedulingWarningEventArgs : VcBaseEventArgs {
        
        internal VcResourceSchedulingWarningEventArgs(VcDataRecord object1, int value1, int value2) : 
                base(object1, value1, value2) {
        }
        /// <summary>
        /// Retrieves the data record concerning the current warning, and accesses its field values.
        /// </summary>
        /// 
        /// <remarks>This property holds access to the data record that caused the scheduling warning.</remarks>
        public VcDataRecord DataRecord {
            get {
                // Object slot 1 and value slot 1 are independent. DataRecord reads the first
                // object while WarningType reads the first int.
                return ((VcDataRecord)(this.getObject(1)));
            }
        }
        /// <summary>
        /// Retrieves the constant that identifies the kind of warning that occurred through the event.
        /// </summary>
        /// 
        /// <remarks>This property retrieves the information about the warning, so you can decide how to deal with it.</remarks>
        public VcResourceSchedulingWarningType WarningType {
            get {
                return ((VcResourceSchedulingWarningType)(this.getlong(1)));
            }
        }
        /// <summary>
        /// Sets a value that determines whether to continue or abort the process of scheduling after a warning occurs.
        /// </summary>
        /// 
        /// <remarks>The ReturnStatus property defines how the ResourceScheduler will respond after a scheduling warning occurs, and specifies whether to continue or abort scheduling. The meaning of this property is explained in more detail in the topic <a href="xgantt.chm::/important_concepts_handling_events.htm">Important Concepts: Handling Events</a>.</remarks>
        public VcReturnStatus ReturnStatus {
            get {
                return ((VcReturnStatus)(this.getlong(2)));
            }
            set {
                // ReturnStatus is the second value argument, so it lives in slot 2 here rather
                // than slot 3 as in the progressing event.
                this.setlong(2, ((int)(value)));
            }
        }
    }
    /// <summary>
    /// Base of VcResourceScheduler2. Besides automation setup, it offers lookups of the first and
    /// last operation of a task.
    /// </summary>
    public class NeAutoResourceScheduler2 : NeAutoBase {
        
        private protected NeAutoResourceScheduler2() {
            // If either enabling step throws, the cleanup call runs before the exception is
            // rethrown unchanged.
            try {
                this.EnableAutomation();
                this.EnableTypeLib();
            }
            catch {
                this.gjc();
                throw;
            }
        }
        /// <summary>
        /// Flag 1 selects the first operation and 0 the last; both lookups share one helper.
        /// </summary>
        private protected unsafe char* DetermineIDOfFirstOperationByTaskID(char* taskID) {
            return this.determineIDOfFirstOrLastOperationByTaskID(taskID, 1);
        }
        private protected unsafe char* DetermineIDOfLastOperationByTaskID(char* taskID) {
            return this.determineIDOfFirstOrLastOperationByTaskID(taskID, 0);
        }
        protected void ReleaseAutoResourceScheduler2() {
            System.GC.SuppressFinalize(this);
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
        }
    }
    /// <summary>
    /// Represents a resource scheduler in its second version that can have one of two scheduling modes: synchronous or asynchronous. In synchronous mode, after a call to the ScheduleJob(), ScheduleAllJobs(), or ScheduleRange() method, the resources are fully scheduled and there are no other events fired after this event. In asynchronous mode the ResourceScheduler fires the ResourceSchedulingProgressing and any ResourceSchedulingWarning events passing information about the current status of scheduling to the client.
    /// </summary>
    /// 
    /// <completionlist cat="Class Hierarchy">
    /// <item/><description><a href="vcobj!DRASATRO.XGantt.Web.NeAutoBase.html">NeAutoBase</a></description>
    /// <item/><description><a href="vcobj!DRASATRO.XGantt.Web.NeAutoResourceScheduler2.html">NeAutoResourceScheduler2</a></description>
    /// <item/><description><strong>VcResourceScheduler2</strong></description>
    /// </completionlist>
    public sealed class VcResourceScheduler2 : NeAutoResourceScheduler2 {
        
        internal VcResourceScheduler2() {
        }
        public void ReleaseResourceScheduler2() {
            System.GC.SuppressFinalize(this);
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
        }
    }
    /// <summary>
    /// Base of VcTableFormatCollection. Its elements are table formats built from the highlights of
    /// one table and addressed by index.
    /// </summary>
    public class NeAutoTableFormatCollection : NeAutoFormatBaseCollection {
        
        private int myCurIndex;
        
        private unsafe DyTable* myDyTable;
        
        private protected unsafe NeAutoTableFormatCollection() {
            // On failure, the cleanup call in the catch block runs before the exception is
            // rethrown. The index and table fields are only set if both enabling steps succeed.
            try {
                this.EnableAutomation();
                this.EnableTypeLib();
                // -1 marks no current position. FirstElement resets it to 0.
                this.myCurIndex = -1;
                // ElementByIndex returns null for as long as this stays null.
                this.myDyTable = null;
            }
            catch {
                this.gjf();
                throw;
            }
        }
        /// <summary>
        /// The element argument is not used. Every call yields a new VcTableFormat that the caller
        /// still has to initialize.
        /// </summary>
        private protected override unsafe NeAutoElementBase createAutomationObject(NeBAListItemObject* element) {
            VcTableFormat tableFormat = new VcTableFormat();
            return tableFormat;
        }
        /// <summary>
        /// When the chart is null, both outputs are left as they were, so callers must preset them.
        /// The element type here is -1, while NeAutoTableCollection reports 6 for the same table
        /// handler.
        /// </summary>
        private protected override unsafe void inquireElementHandlerAndType(DyHandler** elementHandler, int* elementType) {
            DyChart* chart = this.myDyChart;
            if ((chart != null)) {
                *elementHandler = ((DyHandler*)(chart->TableHandler));
                *elementType = -1;
            }
        }
        /// <summary>
        /// Resets the position to 0 and returns what NextElement yields from there, so each call
        /// starts over instead of continuing.
        /// </summary>
        private protected object FirstElement() {
            this.myCurIndex = 0;
            return this.NextElement();
        }
        /// <summary>
        /// While the chart or the table pointer is unset, this returns null without any
        /// out-of-range report. A missing index is reported only when both are set.
        /// </summary>
        private protected unsafe object ElementByIndex(int elementIndex) {
            if ((this.myDyChart != null)) {
                DyTable* table = this.myDyTable;
                if ((table != null)) {
                    NeBAListItemObList* highlights = table->listOfHighlights;
                    if ((highlights != null)) {
                        DyHighlight* highlight = ((DyHighlight*)(Module1.fbb(highlights, elementIndex)));
                        if ((highlight != null)) {
                            // Passing null is fine here, because this class's
                            // createAutomationObject ignores its element argument.
                            VcTableFormat tableFormat = ((VcTableFormat)(this.createAutomationObject(null)));
                            DyChart* chart = this.myDyChart;
                            // The highlight address is advanced by 4 bytes before it is handed
                            // over as the element, so this depends on the native DyHighlight
                            // layout. GetTableFormatCollection applies the same fixed offset to
                            // the table element; a layout change must update both places together.
                            tableFormat.initialize(this.getOleControl(), chart, ((ATL.bt*)(((byte*)(highlight)) + 4)), chart->TableHandler, this.myDyTable);
                            return tableFormat.GetIDispatch(false);
                        }
                    }
                    // Reached only when the chart and the table are set but the highlight list is
                    // missing or has no item at the index. The out-of-range exception type is
                    // passed here, and the null below is returned only if this call comes back.
                    Module1.ThrowAutomationException(typeof(VcOutOfRangeException), 18225);
                }
            }
            return null;
        }
        private protected unsafe object AddElement(char* elementName) {
            return null;
        }
        private protected unsafe object CopyElement(char* elementName, char* newElementName) {
            return null;
        }
        private protected unsafe int RemoveElement(char* elementName) {
            return 0;
        }
        private protected int AdminElements() {
            return 0;
        }
        private protected unsafe object AddElementBySpecification(char* specification) {
            return null;
        }
        protected void ReleaseAutoTableFormatCollection() {
            // Same order as the other release methods: suppress finalization, then finalize
            // explicitly; each call runs Finalize again.
            System.GC.SuppressFinalize(this);
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
        }
    }
    public sealed class VcTableFormatCollection : NeAutoTableFormatCollection {
        
        internal VcTableFormatCollection() {
        }
        public void ReleaseTableFormatCollection() {
            System.GC.SuppressFinalize(this);
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
        }
    }
    /// <summary>
    /// Base of VcTable. It wraps one table element together with the position that table holds in
    /// the chart's table handler.
    /// </summary>
    public class NeAutoTable : NeAutoElementBase {
        
        private int myTablePosition;
        
        private protected NeAutoTable() {
            try {
                this.EnableAutomation();
                this.EnableTypeLib();
                // Position 0 until changed. GetPosition reports it as 0 or 1.
                this.myTablePosition = 0;
            }
            catch {
                this.gjd();
                throw;
            }
        }
        private protected unsafe object GetTableFormatCollection() {
            if ((((this.myElementHandler != null) && (this.myElement != null)) 
                        && (this.myDyChart != null))) {
                VcTableFormatCollection tableFormats = new VcTableFormatCollection();
                // The table element is passed 4 bytes past its start, matching the offset
                // ElementByIndex applies to a highlight.
                tableFormats.initialize(this.getOleControl(), ((DyBarChart*)(this.myDyChart)), ((ATL.bt*)(((byte*)(this.myElement)) + 4)));
                return tableFormats.GetIDispatch(false);
            }
            return null;
        }
        private protected unsafe int GetVisible() {
            DyHandler* handler = this.myElementHandler;
            // Answers only when the stored element is still the table the handler holds at
            // myTablePosition. A stale or mismatched element yields 0 instead of another table's
            // state.
            if ((((handler != null) && (this.myElement != null)) 
                        && (this.myElement == Module1.GetActiveTable(((DyTableHandler*)(handler)), this.myTablePosition)))) {
                return Module1.ggj(((DyTableHandler*)(this.myElementHandler)), this.myTablePosition);
            }
            return 0;
        }
        private protected unsafe void SetVisible(int bNewValue) {
            DyHandler* handler = this.myElementHandler;
            // Same guard as GetVisible. With a mismatched element, the set is silently skipped.
            if ((((handler != null) && (this.myElement != null)) 
                        && (this.myElement == Module1.GetActiveTable(((DyTableHandler*)(handler)), this.myTablePosition)))) {
                Module1.SetTableVisible(((DyBarView*)(this.getOleControl())), bNewValue, this.myTablePosition);
            }
        }
        /// <summary>
        /// Collapses the stored position to 0 or 1: 0 stays 0, and every nonzero value, for example
        /// 2, reports 1.
        /// </summary>
        private protected short GetPosition() {
            short position;
            if ((this.myTablePosition != 0)) {
                position = ((short)(1));
            }
            else {
                position = ((short)(0));
            }
            return position;
        }
        /// <summary>
        /// Returns -1 when there is no handler, no table element or no format. Check for -1 before
        /// using the result as a column count.
        /// </summary>
        private protected unsafe short GetNoOfColumns() {
            if ((this.myElementHandler != null)) {
                DyTable* table = ((DyTable*)(this.myElement));
                if ((table != null)) {
                    DyFormat* format = Module1.GetTableFormat(table);
                    if ((format != null)) {
                        return ((short)(Module1.GetFieldCount(format)));
                    }
                }
            }
            return ((short)(-1));
        }
        /// <summary>
        /// columnNo is 1-based, and the second native call receives columnNo - 1, so column 3
        /// becomes 2. Returns 0 when the element check fails.
        /// </summary>
        private protected unsafe int OptimizeColumnWidth(short columnNo) {
            if ((((this.myElementHandler != null) && (this.myElement != null)) 
                        && (columnNo != 0))) {
                // This call runs for any nonzero column without the table-position check below,
                // and it passes the current column count, which may be -1. With columnNo 0 it is
                // skipped, and the later call receives -1.
                Module1.ValidateIndex(((ActXBaseControl*)(this.getOleControl())), columnNo, 1, this.getNoOfColumns(), 1);
            }
            if ((((this.myElementHandler != null) && (this.myElement != null)) 
                        && (this.myElement == Module1.GetActiveTable(((DyTableHandler*)(this.myElementHandler)), this.myTablePosition)))) {
                return Module1.OptimizeTableColumnWidth(((DyBarView*)(this.getOleControl())), this.myTablePosition, ((columnNo - 1)), 0);
            }
            return 0;
        }
        /// <summary>
        /// Same logic as GetNoOfColumns, used by OptimizeColumnWidth; keep the two in step.
        /// </summary>
        private protected unsafe short getNoOfColumns() {
            if ((this.myElementHandler != null)) {
                DyTable* table = ((DyTable*)(this.myElement));
                if ((table != null)) {
                    DyFormat* format = Module1.GetTableFormat(table);
                    if ((format != null)) {
                        return ((short)(Module1.GetFieldCount(format)));
                    }
                }
            }
            return -1;
        }
        protected void ReleaseAutoTable() {
            System.GC.SuppressFinalize(this);
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
        }
    }
    /// <summary>
    /// Represents a table or a diagram table of an information window.
    /// </summary>
    /// 
    /// <remarks>This class is used by the <strong>InformationWindow</strong> scheduling control to access its tables and diagram tables, see also <a href="XGanttAuto.chm::/whats_new_rel50.htm">What's New in Release 5.0.0</a> for a description of all <a href="XGanttAuto.chm::/whats_new_rel50.htm#InformationWindow">InformationWindow</a> enhancements and their object model</remarks>
    public sealed class VcTable : NeAutoTable {
        
        internal VcTable() {
        }
        public void ReleaseTable() {
            System.GC.SuppressFinalize(this);
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
        }
    }
    /// <summary>
    /// Represents the parameters of the TableClicking event that occurs when the user clicks a table or a diagram table.
    /// </summary>
    /// 
    /// <remarks>This event occurs when the user clicks a table or a diagram table.</remarks>
    /// 
    /// <completionlist cat="Event Arguments">
    /// <item/><description><a href="DRASATRO.XGantt.Web.VcBaseEventArgs.html">VcBaseEventArgs Class</a></description>
    /// <item/><description><strong>VcTableClickingEventArgs Class</strong></description>
    /// </completionlist>
    public sealed class VcTableClickingEventArgs : VcBaseEventArgs {
        
        internal VcTableClickingEventArgs(VcTable object1, int value1, int value2, int value3, int value4) : 
                base(object1, value1, value2, value3, value4) {
        }
        /// <summary>
        /// Retrieves the <a href="vcobj!DRASATRO.XGantt.Web.VcTable.html">VcTable</a> the user has clicked as an object.
        /// </summary>
        public VcTable Table {
            get {
                return ((VcTable)(this.getObject(1)));
            }
        }
        /// <summary>
        /// Retrieves the column number the user has clicked.
        /// </summary>
        public int ColumnNumber {
            get {
                // ColumnNumber, X, Y and ReturnStatus occupy value slots 1 to 4 in constructor
                // order, and the table is object slot 1.
                return this.getlong(1);
            }
        }
        /// <summary>
        /// Retrieves the horizontal screen position (x coordinate) of the mouse pointer within the table.
        /// </summary>
        public int X {
            get {
                return this.getlong(2);
            }
        }
        /// <summary>
        /// Retrieves the vertical screen position (y coordinate) of the mouse pointer within the table.
        /// </summary>
        public int Y {
            get {
                return this.getlong(3);
            }
        }
        /// <summary>
        /// Sets a value that determines the response of the information window after a table is clicked by the user at runtime.
        /// </summary>
        /// 
        /// <remarks>The ReturnStatus property defines the response of the
        /// InformationWindow. The meaning of this property is explained in more detail in the topic <a href="xgantt.chm::/important_concepts_handling_events.htm">Important Concepts: Handling Events</a>.</remarks>
        public VcReturnStatus ReturnStatus {
            get {
                return ((VcReturnStatus)(this.getlong(4)));
            }
            set {
                this.setlong(4, ((int)(value)));
            }
        }
    }
    /// <summary>
    /// Represents the parameters of the TableWidthChanging event that appears after the user has changed the diagram table width by moving the splitter bar between tables and diagram tables in an information window and before the new diagram table width has been applied.
    /// </summary>
    /// 
    /// <completionlist cat="Event Arguments">
    /// <item/><description><a href="DRASATRO.XGantt.Web.VcBaseEventArgs.html">VcBaseEventArgs Class</a></description>
    /// <item/><description><strong>VcTableWidthChangingEventArgs Class</strong></description>
    /// </completionlist>
    public sealed class VcTableWidthChangingEventArgs : VcBaseEventArgs {
        
        internal VcTableWidthChangingEventArgs(VcTable object1, int value1, int value2) : 
                base(object1, value1, value2) {
        }
        /// <summary>
        /// Retrieves the <a href="vcobj!DRASATRO.XGantt.Web.VcTable.html">VcTable</a> whose width has been changed as an object.
        /// </summary>
        public VcTable Table {
            get {
                return ((VcTable)(this.getObject(1)));
            }
        }
        /// <summary>
        /// Retrieves the relative width of the diagram table to all tables in the information window after its current width change.
        /// </summary>
        /// 
        /// <remarks>See also the <a href="XGantt.chm::/property_in_XGanttinformationwindow_tablewidthtype.htm">TableWidthType</a> property.</remarks>
        public int TableDiagramWidthRatio {
            get {
                return this.getlong(1);
            }
        }
        /// <summary>
        /// Sets a value that determines whether to continue or cancel the width change.
        /// </summary>
        /// 
        /// <remarks>The ReturnStatus property defines the
        /// response of the information window. The meaning of this
        /// property is explained in more detail in the topic <a href="xgantt.chm::/important_concepts_handling_events.htm">Important Concepts: Handling Events</a>.</remarks>
        public VcReturnStatus ReturnStatus {
            get {
                return ((VcReturnStatus)(this.getlong(2)));
            }
            set {
                this.setlong(2, ((int)(value)));
            }
        }
    }
    /// <summary>
    /// Represents the parameters of the TableWidthChangingEx event that appears after the user has changed the diagram table width by moving the splitter bar between tables and diagram tables in an information window and before the new diagram table width has been applied.
    /// </summary>
    /// 
    /// <completionlist cat="Event Arguments">
    /// <item/><description><a href="DRASATRO.XGantt.Web.VcBaseEventArgs.html">VcBaseEventArgs Class</a></description>
    /// <item/><description><strong>VcTableWidthChangingExEventArgs Class</strong></description>
    /// </completionlist>
    public sealed class VcTableWidthChangingExEventArgs : VcBaseEventArgs {
        
        internal VcTableWidthChangingExEventArgs(VcTable object1, double value1, int value2) : 
                base(object1, value1, value2) {
        }
        /// <summary>
        /// Retrieves the <a href="vcobj!DRASATRO.XGantt.Web.VcTable.html">VcTable</a> whose width has been changed as an object.
        /// </summary>
        public VcTable Table {
            get {
                return ((VcTable)(this.getObject(1)));
            }
        }
        /// <summary>
        /// Retrieves the relative width of the diagram table to all tables in the information window after its current width change.
        /// </summary>
        /// 
        /// <remarks>See also the <a href="XGantt.chm::/property_in_XGanttinformationwindow_tablewidthtype.htm">TableWidthType</a> property.</remarks>
        public double TableDiagramWidthRatio {
            get {
                // The double is the first value argument, so it takes slot 1, and ReturnStatus
                // stays at slot 2, as in the int variant.
                return this.getdouble(1);
            }
        }
        /// <summary>
        /// Sets a value that determines whether to continue or cancel the width change.
        /// </summary>
        /// 
        /// <remarks>The ReturnStatus property defines the response of the information window and specifies whether to continue or to cancel the table width change. The meaning of this property is explained in more detail in the topic <a href="xgantt.chm::/important_concepts_handling_events.htm">Important Concepts: Handling Events</a>.</remarks>
        public VcReturnStatus ReturnStatus {
            get {
                return ((VcReturnStatus)(this.getlong(2)));
            }
            set {
                this.setlong(2, ((int)(value)));
            }
        }
    }
    /// <summary>
    /// Represents the parameters of the TableWidthChanged event that appears after the user has changed the diagram table width by moving the splitter bar between tables and diagram tables in an information window.
    /// </summary>
    /// 
    /// <remarks>This event occurs after the new diagram table width has been applied.</remarks>
    /// 
    /// <completionlist cat="Event Arguments">
    /// <item/><description><a href="DRASATRO.XGantt.Web.VcBaseEventArgs.html">VcBaseEventArgs Class</a></description>
    /// <item/><description><strong>VcTableWidthChangedEventArgs Class</strong></description>
    /// </completionlist>
    public sealed class VcTableWidthChangedEventArgs : VcBaseEventArgs {
        
        internal VcTableWidthChangedEventArgs(VcTable object1, double value1) : 
                base(object1, value1) {
        }
        /// <summary>
        /// Retrieves the <a href="vcobj!DRASATRO.XGantt.Web.VcTable.html">VcTable</a> whose width has been changed as an object.
        /// </summary>
        public VcTable Table {
            get {
                return ((VcTable)(this.getObject(1)));
            }
        }
        /// <summary>
        /// Retrieves the relative width of the diagram table to all tables in the information window after its current width change.
        /// </summary>
        /// 
        /// <remarks>See also the <a href="XGantt.chm::/property_in_XGanttinformationwindow_tablewidthtype.htm">TableWidthType</a> property.</remarks>
        public double TableDiagramWidthRatio {
            get {
                // This event carries only the ratio, at slot 1, and has no status to set.
                return this.getdouble(1);
            }
        }
    }
    /// <summary>
    /// Represents the parameters of the TableColumnWidthChanging event that appears when the user wants to change the width of a table column by moving its border in an information window - before the new column width has been applied.
    /// </summary>
    /// 
    /// <completionlist cat="Event Arguments">
    /// <item/><description><a href="DRASATRO.XGantt.Web.VcBaseEventArgs.html">VcBaseEventArgs Class</a></description>
    /// <item/><description><strong>VcTableColumnWidthChangingEventArgs Class</strong></description>
    /// </completionlist>
    public sealed class VcTableColumnWidthChangingEventArgs : VcBaseEventArgs {
        
        internal VcTableColumnWidthChangingEventArgs(VcTable object1, int value1, int value2, int value3) : 
                base(object1, value1, value2, value3) {
        }
        /// <summary>
        /// Retrieves the <a href="vcobj!DRASATRO.XGantt.Web.VcTable.html">VcTable</a> whose columns are about to be changed as an object.
        /// </summary>
        public VcTable Table {
            get {
                return ((VcTable)(this.getObject(1)));
            }
        }
        /// <summary>
        /// Retrieves the number of the column whose width is changed.
        /// </summary>
        /// 
        /// <remarks>You can retrieve a column number that has been selected by the user at runtime to modify the width of this table column by moving its border.</remarks>
        public int ColumnNumber {
            get {
                // ColumnNumber, CurrentWidth and ReturnStatus are value slots 1, 2 and 3 in
                // constructor order.
                return this.getlong(1);
            }
        }
        /// <summary>
        /// Retrieves the current width of the column that has been selected by the user at runtime to modify this column by moving its border.
        /// </summary>
        public int CurrentWidth {
            get {
                return this.getlong(2);
            }
        }
        /// <summary>
        /// Sets a value that determines whether to continue or cancel the table column width change.
        /// </summary>
        /// 
        /// <remarks>The ReturnStatus property defines the response of the information window and specifies whether to allow or to cancel the new column width. The meaning of this property is explained in more detail in the topic <a href="xgantt.chm::/important_concepts_handling_events.htm">Important Concepts: Handling Events</a>.</remarks>
        public VcReturnStatus ReturnStatus {
            get {
                return ((VcReturnStatus)(this.getlong(3)));
            }
            set {
                this.setlong(3, ((int)(value)));
            }
        }
    }
    /// <summary>
    /// Represents the parameters of the TableColumnWidthChanged event that appears after the user has changed the width of a table column by moving its border in the information window.
    /// </summary>
    /// 
    /// <completionlist cat="Event Arguments">
    /// <item/><description><a href="DRASATRO.XGantt.Web.VcBaseEventArgs.html">VcBaseEventArgs Class</a></description>
    /// <item/><description><strong>VcTableColumnWidthChangedEventArgs Class</strong></description>
    /// </completionlist>
    public sealed class VcTableColumnWidthChangedEventArgs : VcBaseEventArgs {
        
        internal VcTableColumnWidthChangedEventArgs(VcTable object1, int value1, int value2) : 
                base(object1, value1, value2) {
        }
        /// <summary>
        /// Retrieves the <a href="vcobj!DRASATRO.XGantt.Web.VcTable.html">VcTable</a> whose column width has been changed as an object.
        /// </summary>
        public VcTable Table {
            get {
                return ((VcTable)(this.getObject(1)));
            }
        }
        /// <summary>
        /// Retrieves the number of the column whose width has been changed.
        /// </summary>
        /// 
        /// <remarks>You can retrieve a column number that has been selected by the user at runtime to modify the width of this table column by moving its border.</remarks>
        public int ColumnNumber {
            get {
                return this.getlong(1);
            }
        }
        /// <summary>
        /// Retrieves the current width of the column that has been selected by the user at runtime to modify this column by moving its border.
        /// </summary>
        public int CurrentWidth {
            get {
                return this.getlong(2);
            }
        }
    }
    /// <summary>
    /// Base of VcTableCollection. It exposes the tables of the chart's table handler under element
    /// type 6.
    /// </summary>
    public class NeAutoTableCollection : NeAutoElementBaseCollection {
        
        private protected NeAutoTableCollection() {
            try {
                this.EnableAutomation();
                this.EnableTypeLib();
            }
            catch {
                this.gje();
                throw;
            }
        }
        /// <summary>
        /// The element argument is not used. Every call yields a new VcTable that the caller still
        /// has to initialize.
        /// </summary>
        private protected override unsafe NeAutoElementBase createAutomationObject(NeBAListItemObject* element) {
            VcTable table = new VcTable();
            return table;
        }
        /// <summary>
        /// When the chart is null, both outputs are left as they were, so callers must preset them.
        /// </summary>
        private protected override unsafe void inquireElementHandlerAndType(DyHandler** elementHandler, int* elementType) {
            DyChart* chart = this.myDyChart;
            if ((chart != null)) {
                *elementHandler = ((DyHandler*)(chart->TableHandler));
                *elementType = 6;
            }
        }
        /// <summary>
        /// Accepts any non-null element (result 1) and rejects only null (result 0). No type test
        /// is made on the element.
        /// </summary>
        private protected override int checkRuntimeClass(NeAutoElementBase pBase) {
            int result;
            if ((pBase == null)) {
                result = 0;
            }
            else {
                result = 1;
            }
            return result;
        }
        protected void ReleaseAutoTableCollection() {
            System.GC.SuppressFinalize(this);
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
        }
    }
    public sealed class VcTableCollection : NeAutoTableCollection {
        
        internal VcTableCollection() {
        }
        public void ReleaseTableCollection() {
            System.GC.SuppressFinalize(this);
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
        }
    }
    /// <summary>
    /// Base of VcTimeScale. It reads and writes date and calendar grid visibility on the scale held
    /// in myElement.
    /// </summary>
    public class NeAutoTimeScale : NeAutoScaleBase {
        
        private protected NeAutoTimeScale() {
            try {
                this.EnableAutomation();
                this.EnableTypeLib();
            }
            catch {
                this.gly();
                throw;
            }
        }
        private protected unsafe int GetShowDateGrids() {
            // Reads one grid built with both short arguments set to 0, while SetShowDateGrids
            // writes every section. The getter therefore reports that single grid only.
            NeAutoGridBase grid = this.createNewAutoGrid(1);
            grid.initialize(this.getOleControl(), ((DyBarChart*)(this.myDyChart)), ((DyScale*)(this.myElement)), ((short)(0)), ((short)(0)), 1);
            return grid.GetVisible();
        }
        /// <summary>
        /// Grid type 1 is paired with element type 20 here, and GetShowDateGrids reads grid type 1,
        /// so the two must change together.
        /// </summary>
        private protected void SetShowDateGrids(int newValue) {
            this.setShowGrids(newValue, 1, 20);
        }
        private protected unsafe int GetShowCalendarGrids() {
            NeAutoGridBase grid = this.createNewAutoGrid(139);
            grid.initialize(this.getOleControl(), ((DyBarChart*)(this.myDyChart)), ((DyScale*)(this.myElement)), ((short)(0)), ((short)(0)), 139);
            return grid.GetVisible();
        }
        /// <summary>
        /// Grid type 139 is paired with element type 21 here, and GetShowCalendarGrids reads grid
        /// type 139, so the two must change together.
        /// </summary>
        private protected void SetShowCalendarGrids(int newValue) {
            this.setShowGrids(newValue, 139, 21);
        }
        /// <summary>
        /// Same steps as the two typed getters, with the grid type passed in.
        /// </summary>
        private unsafe int getShowGrids(int gridType) {
            NeAutoGridBase grid = this.createNewAutoGrid(gridType);
            grid.initialize(this.getOleControl(), ((DyBarChart*)(this.myDyChart)), ((DyScale*)(this.myElement)), ((short)(0)), ((short)(0)), gridType);
            return grid.GetVisible();
        }
        /// <summary>
        /// Applies the visibility to every section of the scale, not only to the grid the getters
        /// read.
        /// </summary>
        private unsafe void setShowGrids(int newValue, int vcGridType, int elementType) {
            int sectionIndex;
            int sectionCount;
            NeAutoSection section = this.createNewAutoSection();
            // The section count is read once, before the loop. Sections added or removed while it
            // runs are not taken into account.
            sectionCount = ((int)(Module1.ggs(((DyScale*)(this.myElement)))->Sections.noOfItems));
            sectionIndex = 0;
            // Without this test the do-while would run once with index 0 even when the scale has
            // no sections. With a count of 0, nothing is written.
            if ((0 < sectionCount)) {
                do  {
                    // A single section object is reinitialized for each index instead of creating
                    // one per section. Example: with 3 sections, indexes 0, 1 and 2 are written in
                    // turn.
                    section.initialize(this.getOleControl(), ((DyBarChart*)(this.myDyChart)), ((DyScale*)(this.myElement)), ((short)(sectionIndex)));
                    section.SetGridsVisible(newValue, vcGridType, elementType);
                    sectionIndex = ((sectionIndex + 1));
                }
                while ((sectionIndex < sectionCount));
            }
        }
        protected void ReleaseAutoTimeScale() {
            System.GC.SuppressFinalize(this);
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
        }
    }
    public sealed class VcTimeScale : NeAutoTimeScale {
        
        internal VcTimeScale() {
        }
        public void ReleaseTimeScale() {
            System.GC.SuppressFinalize(this);
            typeof(object).GetMethod("Finalize", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(this, null);
        }
    }
    /// <summary>
    /// Represents the parameters of the TimeScaleClicking event that occurs when the user clicks a timescale.
    /// </summary>
    /// 
    /// <remarks>This event occurs when the user clicks a timescale.</remarks>
    /// 
    /// <completionlist cat="Event Arguments">
    /// <item/><description><a href="DRASATRO.XGantt.Web.VcBaseEventArgs.html">VcBaseEventArgs Class</a></description>
    /// <item/><description><strong>VcTimeScaleClickingEventArgs Class</strong></description>
    /// </completionlist>
    public sealed class VcTimeScaleClickingEventArgs : VcBaseEventArgs {
        
        internal VcTimeScaleClickingEventArgs(VcTimeScale object1, int value1, int value2, int value3) : 
                base(object1, value1, value2, value3) {
        }
        /// <summary>
        /// Retrieves the <a href="vcobj!DRASATRO.XGantt.Web.VcTimeScale.html">VcTimeScale</a> the user has clicked as an object.
        /// </summary>
        public VcTimeScale TimeScale {
            get {
                return ((VcTimeScale)(this.getObject(1)));
            }
        }
        /// <summary>
        /// Retrieves the horizontal screen position (x coordinate) of the mouse pointer within the timescale.
        /// </summary>
        public int X {
            get {
                // X, Y and ReturnStatus are value slots 1, 2 and 3, and the timescale is object
                // slot 1.
                return this.getlong(1);
            }
        }
        /// <summary>
        /// Retrieves the vertical screen position (y coordinate) of the mouse pointer within the timescale.
        /// </summary>
        public int Y {
            get {
                return this.getlong(2);
            }
        }
        /// <summary>
        /// Sets a value that determines the response of the information window after the user has clicked a timescale at runtime.
        /// </summary>
        /// 
        /// <remarks>The ReturnStatus property defines the response of the information window. The meaning of this property is explained in more detail in the topic <a href="xgantt.chm::/important_concepts_handling_events.htm">Important Concepts: Handling Events</a>.</remarks>
        public VcReturnStatus ReturnStatus {
            get {
                return ((VcReturnStatus)(this.getlong(3)));
            }
            set {
                this.setlong(3, ((int)(value)));
            }
        }
    }
    /// <summary>
    /// Represents the parameters of the TimeScaleSectionRescaling event that occurs before a new basic unit width is applied to a timescale section.
    /// </summary>
    /// 
    /// <completionlist cat="Event Arguments">
    /// <item/><description><a href="DRASATRO.XGantt.Web.VcBaseEventArgs.html">VcBaseEventArgs Class</a></description>
    /// <item/><description><strong>VcTimeScaleSectionRescalingEventArgs Class</strong></description>
    /// </completionlist>
    public sealed class VcTimeScaleSectionRescalingEventArgs : VcBaseEventArgs {
        
        internal VcTimeScaleSectionRescalingEventArgs(VcTimeScale object1, int value1, int value2, int value3) : 
                base(object1, value1, value2, value3) {
        }
        /// <summary>
        /// Retrieves the <a href="vcobj!DRASATRO.XGantt.Web.VcTimeScale.html">VcTimeScale</a> whose timescale section width is scaled as an object.
        /// </summary>
        public VcTimeScale TimeScale {
            get {
                return ((VcTimeScale)(this.getObject(1)));
            }
        }
        /// <summary>
        /// Retrieves the index position of the timescale section in the timescale.
        /// </summary>
        public int SectionIndex {
            get {
                // SectionIndex, NewBasicUnitWidth and ReturnStatus are value slots 1, 2 and 3 in
                // constructor order.
                return this.getlong(1);
            }
        }
        /// <summary>
        /// Retrieves the new basic width as a specified number of screen pixels.
        /// </summary>
        public int NewBasicUnitWidth {
            get {
                return this.getlong(2);
            }
        }
        /// <summary>
        /// Sets a value that determines whether to continue or cancel the time scale section rescaling.
        /// </summary>
        /// 
        /// <remarks>The ReturnStatus property defines the response of the information window. The meaning of this
        /// property is explained in more detail in the topic <a href="xgantt.chm::/important_concepts_handling_events.htm">Important Concepts: Handling Events</a>.</remarks>
        public VcReturnStatus ReturnStatus {
            get {
                return ((VcReturnStatus)(this.getlong(3)));
            }
            set {
                this.setlong(3, ((int)(value)));
            }
        }
    }
    /// <summary>
    /// Represents the parameters of the TimeScaleSectionRescalingEx event that occurs before a new basic unit width is applied to a timescale section.
    /// </summary>
    /// 
    /// <completionlist cat="Event Arguments">
    /// <item/><description><a href="DRASATRO.XGantt.Web.VcBaseEventArgs.html">VcBaseEventArgs Class</a></description>
    /// <item/><description><strong>VcTimeScaleSectionRescalingExEventArgs Class</strong></description>
    /// </completionlist>
    public sealed class VcTimeScaleSectionRescalingExEventArgs : VcBaseEventArgs {
        
        internal VcTimeScaleSectionRescalingExEventArgs(VcTimeScale object1, int value1, double value2, int value3) : 
                base(object1, value1, value2, value3) {
        }
        /// <summary>
        /// Retrieves the <a href="vcobj!DRASATRO.XGantt.Web.VcTimeScale.html">VcTimeScale</a> whose timescale section width is scaled as an object.
        /// </summary>
        public VcTimeScale TimeScale {
            get {
                return ((VcTimeScale)(this.getObject(1)));
            }
        }
        /// <summary>
        /// Retrieves the index position of the timescale section in the timescale.
        /// </summary>
        public int SectionIndex {
            get {
                return this.getlong(1);
            }
        }
        /// <summary>
        /// Retrieves the new basic width as a specified number of screen pixels.
        /// </summary>
        public double NewBasicUnitWidth {
            get {
                // The double is the second value argument and is read from slot 2, between the int
                // slots 1 and 3.
                return this.getdouble(2);
            }
        }
        /// <summary>
        /// Sets a value that determines whether to continue or cancel the time scale section rescaling.
        /// </summary>
        /// 
        /// <remarks>The ReturnStatus property defines the response of the information window. The meaning of this
        /// property is explained in more detail in the topic <a href="xgantt.chm::/important_concepts_handling_events.htm">Important Concepts: Handling Events</a>.</remarks>
        public VcReturnStatus ReturnStatus {
            get {
                return ((VcReturnStatus)(this.getlong(3)));
            }
            set {
                this.setlong(3, ((int)(value)));
            }
        }
    }
    /// <summary>
    /// Represents the parameters of the TimeScaleSectionRescaled event that occurs after a new basic unit width is applied to a timescale section.
    /// </summary>
    /// 
    /// <completionlist cat="Event Arguments">
    /// <item/><description><a href="DRASATRO.XGantt.Web.VcBaseEventArgs.html">VcBaseEventArgs Class</a></description>
    /// <item/><description><strong>VcTimeScaleSectionRescaledEventArgs Class</strong></description>
    /// </completionlist>
    public sealed class VcTimeScaleSectionRescaledEventArgs : VcBaseEventArgs {
        
        internal VcTimeScaleSectionRescaledEventArgs(VcTimeScale object1, int value1, int value2) : 
                base(object1, value1, value2) {
        }
        /// <summary>
        /// Retrieves the <a href="vcobj!DRASATRO.XGantt.Web.VcTimeScale.html">VcTimeScale</a> whose timescale section width is scaled as an object.
        /// </summary>
        public VcTimeScale TimeScale {
            get {
                return ((VcTimeScale)(this.getObject(1)));
            }
        }
        /// <summary>
        /// Retrieves the index position of the timescale section in the timescale.
        /// </summary>
        public int SectionIndex {
            get {
                return this.getlong(1);
            }
        }
        /// <summary>
        /// Retrieves the new basic width as a specified number of screen pixels.
        /// </summary>
        public int NewBasicUnitWidth {
            get {
                // Read as an int from slot 2. The Ex rescaling event delivers the same width as a
                // double.
                return this.getlong(2);
            }
        }
    }
}
