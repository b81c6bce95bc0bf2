/// <summary>
/// The game's rewards namespace; the files that import it use none of its types yet.
/// </summary>
namespace Rewards
{
}
