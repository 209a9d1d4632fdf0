/*
 * Groups the profile menu's links, each a UriInfo that also carries a WindowTitle; any of them is
 * null until set.
 */
namespace Fenberia.Data
{
    public class Profile
    {
        public ProfileUriInfo Charge { get; set; }
        public ProfileUriInfo Present { get; set; }
        public ProfileUriInfo MyPage { get; set; }
        public ProfileUriInfo Content { get; set; }
        public ProfileUriInfo Coupon { get; set; }
        public ProfileUriInfo Security { get; set; }
        public ProfileUriInfo Center { get; set; }
    }

    /// <summary>
    /// Adds WindowTitle to the members inherited from UriInfo.
    /// </summary>
    public class ProfileUriInfo : UriInfo
    {
        public string WindowTitle { get; set; }
    }
}
