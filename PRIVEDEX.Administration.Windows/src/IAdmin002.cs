/*
 * Pairs item and group operations; item modify and remove take two IEntity2 arguments, while group
 * calls take one entity or none.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace PRIVEDEX.Administration.Windows
{
    public interface IAdmin002
    {
        IEntity2 RunFormAddItem(IEntity2 param);
        void RunFormModifyItem(IEntity2 param1, IEntity2 param2);
        void RunFormRemoveItem(IEntity2 param1, IEntity2 param2);
        IEntity2 RunFormAddGroup();
        void RunFormModifyGroup(IEntity2 param);
        void RunFormRemoveGroup(IEntity2 param);
        void FetchItemsForGroup(IEntity2 param);
    }
}
