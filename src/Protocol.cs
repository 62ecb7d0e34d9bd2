/*
 * An entry holding only the comment and audit fields from ModelBase.
 */
namespace MusicManager.Model
{
    public class Protocol:ModelBase
    {
    }
}
