namespace ATL
{
using Microsoft.VisualC;
using DRASATRO.XGantt.Web;
}
