/* A listing that the session is set to scrape. */
namespace Obsalin;

public class LeadTarget
{
}
