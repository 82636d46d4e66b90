/*
 * A job with one step, execute, that acts on a given IhapLocator.
 */
namespace com.daltenor.artes.ihap
{
   interface IManagementJob
   {
      void execute(IhapLocator locator);
   }
}
