/*
 * Contract for objects that accept one untyped parameter through SetParam.
 */
namespace Fenberia.Data
{
    public interface IParams
    {
        void SetParam(object parameter);
    }
}
