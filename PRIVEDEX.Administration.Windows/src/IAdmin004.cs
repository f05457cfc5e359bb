/*
 * Repeats IAdmin002's signatures except item adding and removal, so an implementer manages whole
 * groups but can only modify items.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace PRIVEDEX.Administration.Windows
{
    public interface IAdmin004
    {
        void RunFormModifyItem(IEntity2 param1, IEntity2 param2);
        IEntity2 RunFormAddGroup();
        void RunFormModifyGroup(IEntity2 param);
        void RunFormRemoveGroup(IEntity2 param);
        void FetchItemsForGroup(IEntity2 param);
    }
}
