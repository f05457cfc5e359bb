/*
 * Declares only item modification and group item fetching, with the same signatures as the
 * matching IAdmin002 members.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace PRIVEDEX.Administration.Windows
{
    public interface IAdmin003
    {
        void RunFormModifyItem(IEntity2 param1, IEntity2 param2);
        void FetchItemsForGroup(IEntity2 param);
    }
}
