using Fenberia.Data.Enums;
using GalaSoft.MvvmLight;

namespace Fenberia.Data.Models
{
    public class PublishContinentData : ObservableObject
    {
        public PublishContinent Id { get; set; }

        public string Name { get; set; }

        /// <summary>
        /// Only Id is compared. Null equals only null. Equals and GetHashCode are not overridden,
        /// so collections use reference equality.
        /// </summary>
        public static bool operator ==(PublishContinentData left, PublishContinentData right)
        {
            if (((object)left == null) || ((object)right == null))
            {
                return (object)left == (object)right;
            }
            return (left.Id == right.Id);
        }

        public static bool operator !=(PublishContinentData left, PublishContinentData right)
        {
            if (((object)left == null) || ((object)right == null))
            {
                return (object)left != (object)right;
            }
            return (left.Id != right.Id);
        }
    }
}
