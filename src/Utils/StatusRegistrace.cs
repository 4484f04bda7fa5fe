/*
 * Registration states; ApplicationSetting starts at neurceno.
 */
namespace Taldavan.Utils
{
    enum StatusRegistrace { zaregistrovani, volneZpusteni, vycerpano, neurceno }
}
