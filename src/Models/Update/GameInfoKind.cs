/*
 * Kinds of game info 0 to 4; INFO_MAX is last, so its value 5 equals the number of real kinds.
 */
namespace Fenberia.Data.Models.Update
{
    public enum GameInfoKind
    {
        INFO_POST_PAGE_URL,

        INFO_LANG_ARGUMENT,

        INFO_LANG_PAK,

        INFO_LEVEL_UPDATE,

        INFO_MAIL_TEMPLATE,

        INFO_MAX
    }
}
