/*
 * Hands out a chart's data definition tables as automation objects. GetDefinitionTable calls
 * Module1.dde with the control and index first, then looks the table up in the chart's data with
 * ezq. A found table is wrapped in a new VcDataDefinitionTable and returned as its IDispatch. A
 * missing chart or table yields null.
 */
namespace DRASATRO.XGantt.Web
{
    using ATL;
    using DRASATRO.Web;

    public unsafe class NeAutoDataDefinition : NeAutoDataTableCollection
    {
        private protected NeAutoDataDefinition()
        {
            this.EnableAutomation();
            this.EnableTypeLib();
        }

        private protected unsafe object GetDefinitionTable(short tableIndex)
        {
            if (this.myDyChart != null)
            {
                // dde runs before the lookup, even when ezq then finds no table.
                Module1.dde((ActXBaseControl*) this.getOleControl(), tableIndex);
                NeAutoDataDefinitionTable table;
                DyDataTable* dataTableDefinitionTable = Module1.ezq(this.myDyChart->data, tableIndex);
                if (dataTableDefinitionTable != null)
                {
                    table = new VcDataDefinitionTable();
                    table.initialize(this.getOleControl(), this.myDyChart, dataTableDefinitionTable);
                    return table.GetIDispatch(0);
                }
            }
            return null;
        }
    }
}
