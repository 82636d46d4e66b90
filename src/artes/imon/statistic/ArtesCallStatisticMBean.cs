/*
 * The management contract for call statistics. It starts and stops collection and reports whether
 * it is active. It keeps category and interval groupings, keyed by string. It reports the number
 * of each kind of group, the item count, the transaction queue size and the category names.
 */
using System;
namespace com.daltenor.artes.imon.statistic
{
   interface ArtesCallStatisticMBean
   {
      bool isActive();

      void startStatistic();

      void stopStatistic();

      int getNrOfCategoryGroups();


      int getNrOfIntervalGroups();


      bool containsCategoryGrouping(System.String catGrouping);

      bool containsIntervalGrouping(System.String intGrouping);

      void removeCategoryGrouping(System.String catGrouping);

      void removeIntervalGrouping(System.String intGrouping);

      void addCategoryGrouping(System.String catGrouping);

      void addIntervalGrouping(System.String intGrouping);


      int getNrOfItems();


      int getTransactionQueueSize();

      System.String[] getCategories();
   }
}
