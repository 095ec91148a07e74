/*
 * Declares an empty public class with no members or behavior.
 */
namespace Anime_Scraping_BY_syveRia
{
    public class AssemblyManager
    {
    }
}
