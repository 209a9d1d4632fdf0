/*
 * Maps legacy update method codes onto UpdateMethod: Lineage2 and Unified3 both become
 * UpdateSystem4, and Lineage becomes Lineage.
 */
namespace Fenberia.Data.Enums
{
    public static class LegacyUpdateMethodCodeExtensions
    {
        public static UpdateMethod ToUpdateMethod(this LegacyUpdateMethodCode legacyUpdateMethod)
        {
            var updateMethod = UpdateMethod.UpdateSystem4;

            switch (legacyUpdateMethod)
            {
                case LegacyUpdateMethodCode.Lineage2:
                case LegacyUpdateMethodCode.Unified3:
                    updateMethod = UpdateMethod.UpdateSystem4;
                    break;

                case LegacyUpdateMethodCode.Lineage:
                    updateMethod = UpdateMethod.Lineage;
                    break;

                // Every other legacy code, including values outside the enum, yields NotSupported;
                // the initial value is overwritten on every path.
                default:
                    updateMethod = UpdateMethod.NotSupported;
                    break;
            }

            return updateMethod;
        }
    }
}
