/*
 * Declares the BarcodeClass class, which has no members and does nothing.
 */
namespace KASSA_1._0.Components
{
    class BarcodeClass
    {


    }
}
