/*
 * Declares an internal Downloader class that has no members.
 */
namespace BELNOREL.Tools.WebTools
{
	class Downloader
	{
	}
}
