/* The fields of a user record, wrapped by OlxUser.data. */
namespace Obsalin;

public class OlxUserData
{
}
