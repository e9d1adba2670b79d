/* A scraped result, held in the session's result list. */
namespace Obsalin;

public class Lead
{
}
