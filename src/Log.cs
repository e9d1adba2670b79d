/* An entry of the session's log list. */
namespace Obsalin;

public class Log
{
}
