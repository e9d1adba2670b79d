/*
 * Wraps a user record whose fields all sit under one data property.
 */
namespace Obsalin;

public class OlxUser
{
	public OlxUserData data { get; set; }
}
