/*
 * Typed view of the substitute array that casts each stored item to NeAutoFilterSubCondition in
 * GetAt.
 */
namespace DRASATRO.XGantt.Web
{

    internal class NeAutoFilterSubConditionObjectsArray : NeAutoCArraySubstitute
    {
        #region *** methods ***

        public new NeAutoFilterSubCondition GetAt(int index)
        {
            return (NeAutoFilterSubCondition)base.GetAt(index);
        }

        #endregion
    }

}
