/*
 * Declares a three-method contract whose add call takes no arguments and returns an IEntity2,
 * while modify and remove each take one.
 */
using SD.LLBLGen.Pro.ORMSupportClasses;
namespace PRIVEDEX.Administration.Windows
{
    public interface IAdmin001
    {
        IEntity2 RunFormAdd();
        
        void RunFormModify(IEntity2 param);
        
        void RunFormRemove(IEntity2 param);
    }
}
