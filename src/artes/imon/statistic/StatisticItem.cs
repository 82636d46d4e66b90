/*
 * Accumulates call statistics for one grouping key and publishes them as a management bean. The
 * bean is registered when the item is constructed and removed by unregister. The constructor
 * copies only the TransactionInfo attributes that the category grouping selects. With a positive
 * interval the item keeps a sliding window: transactions sit in infos in arrival order and in
 * sorted by duration, and cleanItem evicts expired ones and subtracts them from the counters. With
 * interval zero it keeps only the running count, total, minimum and maximum. Both collections are
 * guarded by locking infos.
 */
namespace com.daltenor.artes.imon.statistic {
	using System;
	using System.Collections;
	using System.Collections.Generic;
	using System.Text;
	using Category = com.daltenor.artes.imon.statistic.group.Category;
	using CategoryGrouping = com.daltenor.artes.imon.statistic.group.CategoryGrouping;
	using IntervalGrouping = com.daltenor.artes.imon.statistic.group.IntervalGrouping;
	using ManagementFactory = com.daltenor.util.management.ManagementFactory;
	using MBeanServer = com.daltenor.util.management.MBeanServer;

	[System.Runtime.InteropServices.ComVisible(false)]
	public class StatisticItem : StatisticItemMBean {

		private CategoryGrouping catGrouping;

		private string key = "";

		private IntervalGrouping intGrouping;

		private long nrOfCalls;

		private long totalDuration;

		/// <summary>
		/// Starts at Int64.MaxValue so that the first transaction becomes the minimum. In
		/// cumulative mode getMinDuration returns this value until a transaction arrives.
		/// </summary>
		private long minDuration = System.Int64.MaxValue;

		private long maxDuration;
		/// <summary>
		/// @since 4.0 </summary>
		[NonSerialized] private string context = "";
		/// <summary>
		/// @since 4.0 </summary>
		[NonSerialized] private string interfaceName = "";
		/// <summary>
		/// @since 4.0 </summary>
		[NonSerialized] private string methodName = "";
		[NonSerialized] private CompletionType completion;
		[NonSerialized] private Direction direction;
		/// <summary>
		/// @since 4.1 </summary>
		[NonSerialized] private string remoteHost = "";
		/// <summary>
		/// @since 4.3 </summary>
		[NonSerialized] private int remotePort = 0;

		[NonSerialized] private List<TransactionInfo> infos = new List<TransactionInfo>();
		/// <summary>
		/// Keys and values are the same TransactionInfo, ordered by TransactionInfoComparator.
		/// Index 0 therefore holds the shortest call in the window and the last index the longest.
		/// </summary>
		[NonSerialized] private SortedList sorted;
		[NonSerialized] private string beanName;

		/// <summary>
		/// Constructor.
		/// <para>
		/// Parameter "info" not null, context in one of CategoryGrouping is filled with info.
		/// </para>
		/// </summary>
		/// <param name="info"> template for grouping values </param>
		internal StatisticItem(string key, TransactionInfo info, CategoryGrouping catGrouping, IntervalGrouping intGrouping) {
			this.catGrouping = catGrouping;
			this.intGrouping = intGrouping;

			this.key = key;
			
			sorted = new SortedList(new TransactionInfoComparator());

			if (info != null) {
				// Fields for categories not in the grouping keep their empty or default values.
				if (catGrouping.contains(Category.CONTEXT)) {
					context = info.getContext();
				}
				if (catGrouping.contains(Category.INTERFACE)) {
					interfaceName = info.getInterfaceName();
				}
				if (catGrouping.contains(Category.METHOD)) {
					methodName = info.getMethodName();
				}
				if (catGrouping.contains(Category.COMPLETION)) {
					completion = info.getCompletionType();
				}
				if (catGrouping.contains(Category.DIRECTION)) {
					direction = info.getDirection();
				}
				if (catGrouping.contains(Category.REMOTEHOST)) {
					remoteHost = info.getRemoteHost();
				}
				if (catGrouping.contains(Category.REMOTEPORT)) {
					remotePort = info.getRemotePort();
				}

			}
			register();
		}

		private void register() {
			// The structure key is the item key with each '*' replaced by 'all'.
			string structKey = getStructureKey();
			StringBuilder name = new StringBuilder();

			name.Append("com.daltenor.management");
			name.Append(":type=Process");
			name.Append(",Artes=Artes");
			name.Append(",CallStatistics=CallStatistics");
			name.Append(",Groupings=Groupings");
			// Commas separate the name's properties, so any comma in the grouping text becomes a
			// hyphen.
			name.Append(",category=" + catGrouping.ToString().Replace(',', '-'));



			string sub1 = structKey;
			string suball = "all";

			// With more than one part, the parts become sub2, sub3 and so on in order; for
			// example, parts 'ctx' and 'all' give ',sub2=ctx,sub3=all'.
			string[] splitted = structKey.Split(ArtesConstants.STATISTIC_INFO_NAME_DELIMITER.ToCharArray());
			if (splitted != null && splitted.Length > 1) {
				for (int i=0; i < splitted.Length; i++) {
					name.Append(",sub");
					name.Append(i + 2);
					name.Append("=");
					name.Append(splitted[i]);
				}
			} else {
				// NOTE leaving it empty (or using "all") resulted in an permanent error in the logs, so I decided to use structKey in order to suppress the error
				name.Append(",sub2=");
				name.Append(sub1);
				name.Append(",sub3=");
				name.Append(suball);
			}

			// Errors from the bean server are caught and not rethrown, so construction completes
			// even without a registered bean.
			try {
				beanName = name.ToString();
				MBeanServer mBeanServer = ManagementFactory.getPlatformMBeanServer();
				mBeanServer.registerMBean(beanName, this);

			} catch (Exception) {
			}
		}

		/// <summary>
		/// Replaces each '*' in the key with 'all'; for example, key '*' gives 'all'.
		/// </summary>
		private string getStructureKey() {
			StringBuilder structureKey = new StringBuilder();
			for (int i=0; i<this.key.Length; i++) {
				if (this.key[i] == '*') {
					structureKey.Append("all");
				} else {
					structureKey.Append(this.key[i]);
				}
			}
			return structureKey.ToString();
		}

		public virtual void unregister() {
			try {
				MBeanServer mBeanServer = ManagementFactory.getPlatformMBeanServer();
				mBeanServer.unregisterMBean(beanName);

			} catch (Exception) {
			}
		}

		public virtual CategoryGrouping getCatGrouping() {
			return catGrouping;
		}

		public virtual IntervalGrouping getIntGrouping() {
			return intGrouping;
		}

		public virtual string getKey() {
			return key;
		}

		/// <summary>
		/// @since 4.0
		/// </summary>
		public virtual string getContext() {
			return context;
		}

		/// <summary>
		/// @since 4.0
		/// </summary>
		public virtual string getInterface() {
			return interfaceName;
		}

		/// <summary>
		/// @since 4.0
		/// </summary>
		public virtual string getMethod() {
			return methodName;
		}

		/// <summary>
		/// @since 4.0
		/// </summary>
		public virtual string getCompletion() {
			// The enum name is lower-cased, so REPLY becomes 'reply'.
			return completion.ToString().ToLower();
		}

		/// <summary>
		/// @since 4.0
		/// </summary>
		public virtual string getDirection() {
			return direction.ToString().ToLower();
		}

		/// <summary>
		/// @since 4.1
		/// </summary>
		public virtual string getRemoteHost() {
			return remoteHost;
		}

		/// <summary>
		/// @since 4.3
		/// </summary>
		public virtual int getRemotePort() {
			return remotePort;
		}

		/// <summary>
		/// @since 4.0
		/// </summary>
		public virtual long getNrOfCalls() {
			return nrOfCalls;
		}

		/// <summary>
		/// @since 4.0
		/// </summary>
		public virtual long getTotalDuration() {
			return totalDuration;
		}

		public virtual long getMinDuration() {
			long ret = 0;

			lock (infos) {
				// In interval mode the minimum is the shortest call still in the window, or 0 when
				// the window is empty; otherwise the running minimum is returned.
				if (intGrouping != null && intGrouping.getInterval() > 0) {
					if (sorted != null && sorted.Count > 0) {
						TransactionInfo info = (TransactionInfo) sorted.GetByIndex(0);
						if (info != null) {
							ret = info.getDuration();
						}
					}
				} else {
					ret = minDuration;
				}
			}
			return ret;
		}

		public virtual long getMaxDuration() {
			long ret = 0;

			lock (infos) {
				if (intGrouping != null && intGrouping.getInterval() > 0) {
					if (sorted != null && sorted.Count > 0) {
						// The last entry holds the longest call in the window.
						TransactionInfo info = (TransactionInfo) sorted.GetByIndex(sorted.Count - 1);
						if (info != null) {
							ret = info.getDuration();
						}
					}
				} else {
					ret = maxDuration;
				}
			}
			return ret;
		}

		public virtual double getAvgDuration() {
			double callCount = (double) getNrOfCalls();
			double duration = (double) getTotalDuration();

			// For example, 3 calls totalling 900 give 300.0; with no calls the result is 0.0,
			// which avoids dividing by zero.
			return callCount == 0 ? 0.0 : duration / callCount;
		}

		public virtual void addTransaction(TransactionInfo info) {
			if (intGrouping.getInterval() > 0) {
				lock (infos) {
					// Expired entries are evicted relative to the new transaction's start before
					// it is added, so the counters cover only the window that ends at that start.
					cleanItem(info.getRequestStart());
					infos.Add(info);
					sorted.Add(info, info);
				}
			} else {
				// Without an interval only the extremes are tracked, and no transaction is
				// retained.
				if (info.getDuration() < minDuration) {
					minDuration = info.getDuration();
				}
				if (info.getDuration() > maxDuration) {
					maxDuration = info.getDuration();
				}
			}

			// Count and total grow in both modes; in interval mode cleanItem later subtracts the
			// entries it evicts.
			nrOfCalls++;
			totalDuration += info.getDuration();
		}

		protected internal virtual void cleanItem(long timestamp) {
			lock (infos) {
				if (intGrouping.getInterval() == 0) {
					return;
				}

				while (infos.Count > 0) {
					TransactionInfo actInfo = infos[0];
					// An entry expires when its start plus interval*1000 lies before timestamp.
					// For example, interval 60, start 1000 and timestamp 62000 give 61000 < 62000,
					// so the entry is removed. The loop stops at the first unexpired entry, which
					// relies on infos holding transactions in start order.
					if (actInfo.getRequestStart() + (intGrouping.getInterval()*1000L) < timestamp) {
						infos.Remove(actInfo);
						sorted.Remove(actInfo);

						nrOfCalls--;
						totalDuration -= actInfo.getDuration();

					} else {
						break;
					}
				}

			}
		}

		/// <summary>
		/// @since 4.0
		/// </summary>
		private class TransactionInfoComparator : IComparer {
			public virtual int Compare(object o1, object o2) {

				TransactionInfo info1 = (TransactionInfo) o1;
				TransactionInfo info2 = (TransactionInfo) o2;

				int result = 0;

				// Orders by duration, then request start, then hash code. SortedList rejects a key
				// that compares equal to an existing one, so entries must differ in at least one
				// of these values to be held together.
				if (info1.getDuration() < info2.getDuration()) {
					result = -1;
				} else if (info1.getDuration() > info2.getDuration()) {
					result = 1;
				} else if (info1.getRequestStart() < info2.getRequestStart()) {
					result = -1;
				} else if (info1.getRequestStart() > info2.getRequestStart()) {
					result = 1;
				} else if (info1.GetHashCode() < info2.GetHashCode()) {
					result = -1;
				} else if (info1.GetHashCode() > info2.GetHashCode()) {
					result = 1;
				}

				return result;
			}
		}
	}
}
