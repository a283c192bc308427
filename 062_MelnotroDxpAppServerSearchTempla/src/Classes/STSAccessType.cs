/*
 * Template visibility values stored as ints: Public is 0 and Private is 1.
 */
namespace Melnotro.DxpAppServer.SearchTemplatesService.Classes
{
    enum STSAccessType
    {
        Public = 0,
        Private = 1
    }
}
