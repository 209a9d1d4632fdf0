/*
 * Empty class with no members, so its instances carry no data.
 */
namespace Fenberia.Data.Models.NPData.DeviceAuth
{
    public class UnitResult
    {
    }
}
