/*
 * Lists the three states a service can be in: inactive, active and registered.
 */
namespace com.daltenor.artes.ihas
{
   enum ServiceState 
   {
      INACTIVE,
      ACTIVE,
      REGISTERED
   }
}
