/*
 * Declares an empty class whose constructor does nothing.
 */
namespace UMAPILib
{
   class UMAPILocker
   {
      public UMAPILocker()
      {
      }
   }
}
