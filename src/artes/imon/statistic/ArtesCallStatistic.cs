using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using System.Threading;
using System.Runtime.InteropServices;

using com.daltenor.artes;
using com.daltenor.artes.imon.statistic;
using com.daltenor.artes.imon.statistic.group;
using com.daltenor.util;
using com.daltenor.util.logging;
using com.daltenor.util.management;

namespace com.daltenor.artes.imon.statistic
{
	/// <summary>
	/// Instances of this class collect informations about method calls.<br/>
	/// This data should be retrieved via <code>getStatisticItems()</code> after completion of all
	/// desired method calls, because this method resets all statistical counters.
	/// <p/>
	/// Additional callstatistic properties:
	/// <table border="1">
	/// <tr bgcolor="lightblue">
	/// <th>Name</th>
	/// <th>Sample</th>
	/// <th>Description</th></tr>
	/// <tr>
	/// <td>daltenor.artes.statistic</td>
	/// <td>true</td>
	/// <td>en- or disable statistic collection</td></tr>
	/// <tr>
	/// <td>daltenor.artes.statistic.categories</td>
	/// <td>direction|interface,method</td>
	/// <td>
	/// grouping for statistic<br/>
	/// default: method call direction and service:method</td></tr>
	/// <tr>
	/// <td>daltenor.artes.statistic.intervals</td>
	/// <td>*|600</td>
	/// <td>
	/// periods for which statistics are collected<br/>
	/// default: infinite and 10min periods</td></tr>
	/// </table>
	/// <p/>
	/// </summary>
	[ComVisible(false)]
	public class ArtesCallStatistic : ArtesCallStatisticMBean
	{
		/// <summary>
		/// Lazily created by getInstance under the type lock; the constructors never assign it, so
		/// separately constructed instances are not returned by getInstance.
		/// </summary>
		protected internal static ArtesCallStatistic instance;

		/// <summary>
		/// Contains all category groupings for statistics</summary>
		private ICollection<com.daltenor.artes.imon.statistic.group.CategoryGrouping> catGroupings;
		/// <summary>
		/// Contains all interval groupings for statistics</summary>
		private ICollection<IntervalGrouping> intervalGroupings;
		/// <summary>
		/// Contains all statistic items</summary>
		private IDictionary<System.String, StatisticItem> items;
		/// <summary>
		/// Contains the last received transaction info object to create a key.<br/>
		/// Better performance when caching the last info object.</summary>
		private TransactionInfo lastInfo;

		/// <summary>
		/// Is statistic is enabled.
		/// true - statistic is enabled.
		/// false - statistic is disabled no data is collected.</summary>
		private bool _isActive = false;

		/// <summary>
		/// Replaced on every enable and only flagged to stop on disable, so a disable followed
		/// quickly by an enable can leave the old worker running until it next checks its flag.
		/// </summary>
		private ConsumerThread ct;
		private UpdaterThread ut;

		/// <summary>
		/// ArtesCallStatistic constructor.<br/>
		/// Statistic collection is disabled.
		/// </summary>
		/// <exception cref="ArtesException"> </exception>
		protected internal ArtesCallStatistic()
			: this(false)
		{
		}

		/// <summary>
		/// A list containing all incoming transactions.
		/// </summary>
		internal IList<TransactionInfo> newTransactions =
				new List<TransactionInfo>();
		/// <summary>
		/// Wakes the consumer early when a transaction is queued; the consumer also polls every 100
		/// ms, so a missed signal only delays processing.
		/// </summary>
		private AutoResetEvent newTransactionEvent = new AutoResetEvent(false);

		/// <summary>
		/// ArtesCallStatistic constructor.<br/>
		/// The instance is not registered on shutdown.
		/// </summary>
		/// <param name="value"> enable/disable statistic. </param>
		/// <exception cref="ArtesException"> </exception>
		protected internal ArtesCallStatistic(bool value)
		{
			catGroupings = new List<CategoryGrouping>();
			intervalGroupings = new List<IntervalGrouping>();
			items = new Dictionary<System.String, StatisticItem>();
			// init must run before setActive: the grouping checks in
			// addCategoryGrouping/addIntervalGrouping throw once statistics are active and a
			// transaction has been processed.
			init();
			setActive(value);
		}

		/// <summary>
		/// Returns the ArtesCallStatistic instance.
		/// </summary>
		/// <returns> the ArtesCallStatistic instance. </returns>
		/// <exception cref="ArtesException"> </exception>
		public static ArtesCallStatistic getInstance()
		{
			// Locks on the Type object, so any other code locking typeof(ArtesCallStatistic)
			// contends with this.
			lock (typeof(ArtesCallStatistic)) // so lazy initialization is thread safe
			{
				if (instance == null)
				{
					instance = new ArtesCallStatistic(true);
				}
				return instance;
			}
		}

		/// <summary>
		/// Initializes the categorygroupings and intervalgroupings with settings in
		/// ihas.properties.
		/// </summary>
		/// <exception cref="ArtesException"> </exception>
		internal virtual void init()
		{
			lock (this) // lazy initialization must be thread safe
			{
				// get settings for category and interval grouping:
				System.String catGroups = ArtesSettings.getProperty(ArtesPropertyNames.PROP_STATISTIC_CAT_GROUP,
						ArtesConstants.STATISTIC_CATGROUP_DEFAULT);
				// The setting is split on '|' into one grouping per entry, e.g. the default
				// "direction|interface,method" gives two category groupings, "direction" and
				// "interface,method".
				System.String[] catGroupLines = catGroups.Split(ArtesConstants.STATISTIC_GROUP_DELIMITER);
				bool invalidCatGrouping = false;
				for (int i = 0; i < catGroupLines.Length; ++i)
				{
					try
					{
						// Unparsable entries are skipped individually; one warning is logged after
						// the loop rather than one per bad entry.
						com.daltenor.artes.imon.statistic.group.CategoryGrouping catGroup = CategoryGrouping.parse(catGroupLines[i]);
						addCategoryGrouping(catGroup);
					}
					catch (System.ArgumentException e)
					{
						invalidCatGrouping = true;
					}
				}
				if (invalidCatGrouping)
				{
					LogHandler.log(ArtesConstants.PERF_LOGGER, LogLevel.WARN, "Invalid category grouping in property " + ArtesPropertyNames.PROP_STATISTIC_CAT_GROUP);
				}
				// At least one category grouping is guaranteed so every transaction yields at
				// least one key; there is no such fallback for interval groupings, so if every
				// interval entry is invalid, no items are ever created.
				if (getNrOfCategoryGroups() == 0)
				{
					addCategoryGrouping(CategoryGrouping.NONE);
				}

				System.String intGroups = ArtesSettings.getProperty(ArtesPropertyNames.PROP_STATISTIC_PERIOD_GROUP, ArtesConstants.STATISTIC_INTGROUP_DEFAULT);
				System.String[] intGroupLines = intGroups.Split(ArtesConstants.STATISTIC_GROUP_DELIMITER);
				// The flag is reused for the interval settings, so it must be reset here or a
				// category error would also log an interval warning.
				invalidCatGrouping = false;
				for (int i = 0; i < intGroupLines.Length; ++i)
				{
					try
					{
						IntervalGrouping intGroup = IntervalGrouping.parse(intGroupLines[i]);
						addIntervalGrouping(intGroup);
					}
					catch (System.ArgumentException e)
					{
						invalidCatGrouping = true;
					}
				}
				if (invalidCatGrouping)
				{
					LogHandler.log(ArtesConstants.PERF_LOGGER, LogLevel.WARN, "Invalid period grouping in property " + ArtesPropertyNames.PROP_STATISTIC_PERIOD_GROUP);
				}
				// Registration failure is ignored, so a second instance (or re-init) keeps working
				// without being exposed as an MBean.
				try
				{
					System.String registeredName = "com.daltenor.management:type=Process,Artes=Artes,CallStatistics=CallStatistics";
					MBeanServer server = ManagementFactory.getPlatformMBeanServer();
					server.registerMBean(registeredName, this);
				}
				catch (Exception e)
				{
					// ignore if MBean already registered
				}
			}
		}

		/// <summary>
		/// Enables/disables statistic. When enabled a thread is started to calculate the statistic.
		/// </summary>
		/// <param name="value"> true - enables statistic, false - disables statistic</param>
		/// <exception cref="ArtesException"> </exception>
		private void setActive(bool value)
		{
			lock (this)
			{
				// Calling with the current state does nothing, so repeated startStatistic calls do
				// not start extra threads.
				if (!(this._isActive == value))
				{
					// do not enable statistic when the properties indicate not to use statistic:
					this._isActive = (!bool.Parse(ArtesSettings.getProperty(ArtesPropertyNames.PROP_STATISTIC_ON, "true"))) ? false : value;
					if (this._isActive)
					{
						this.lastInfo = null;
						// A fresh dictionary is created on enable so items from a previous run do
						// not reappear.
						this.items = new Dictionary<System.String, StatisticItem>();
						this.ct = new ConsumerThread(this);
						Thread t = new Thread(ct.Run);
						// set thread name for log trace
						t.Name = "StatisticWorker";
						t.IsBackground = true;
						t.Start();
						this.ut = new UpdaterThread(this);
						t = new Thread(ut.Run);
						// set thread name for log trace
						t.Name = "StatisticUpdater";
						t.IsBackground = true;
						t.Start();
					}
					else
					{
						if (ct != null)
						{
							ct.stopThread();
						}
						if (ut != null)
						{
							ut.stopThread();
						}
						// Items are unregistered before clearing so their management entries do
						// not outlive the statistic.
						lock (this.items)
						{
							foreach (StatisticItem item in this.items.Values)
							{
								item.unregister();
							}
							this.items.Clear();
						}
						this.lastInfo = null;
					}
				}
			}
		}

		/// <summary>
		/// Adds a category grouping to the list of all grouping. Currently calculation of statistics
		/// is processed by <code>run()</code> method.
		/// To enter registered categories see <code>getCategories()</code>.
		/// </summary>
		/// <param name="catGrouping"> a category grouping</param>
		/// <exception cref="ArtesException"> </exception>
		public virtual void addCategoryGrouping(com.daltenor.artes.imon.statistic.group.CategoryGrouping catGrouping)
		{
			// Groupings may only change before the first transaction has been consumed after
			// enabling, since existing item keys depend on them; lastInfo is set by the consumer
			// thread.
			if (isActive() && (this.lastInfo != null))
			{
				throw new Exception("Calculation has started already.");
			}
			if (catGroupings != null)
			{
				catGroupings.Add(catGrouping);
			}
		}

		/// <summary>
		/// Adds an interval grouping to the list of all grouping. Currently calculation of statistics
		/// is processed by  <code>run()</code> method.
		/// </summary>
		/// <param name="intervalGrouping"> an interval grouping</param>
		/// <exception cref="ArtesException"> </exception>
		public virtual void addIntervalGrouping(IntervalGrouping intervalGrouping)
		{
			if (isActive() && (this.lastInfo != null))
			{
				throw new Exception("Calculation has started already.");
			}
			if (intervalGroupings != null)
			{
				intervalGroupings.Add(intervalGrouping);
			}
		}

		/// <summary>
		/// Removes a category grouping. Currently calculation of statistics or grouping parsing is
		/// processed by <code>run()</code> method.
		/// </summary>
		/// <param name="catGrouping"> a category grouping </param>
		/// <returns> true - grouping removed, false otherwise </returns>
		/// <exception cref="ArtesException"> </exception>
		public virtual bool removeCategoryGrouping(com.daltenor.artes.imon.statistic.group.CategoryGrouping catGrouping)
		{
			bool removed = false;
			if (isActive() && (this.lastInfo != null))
			{
				throw new Exception("Calculation has started already.");
			}
			if (catGroupings != null)
			{
				removed = catGroupings.Remove(catGrouping);
			}
			return removed;
		}

		/// <summary>
		/// Removes an interval grouping. Currently calculation of statistics or grouping parsing is
		/// processed by <code>run()</code> method.
		/// </summary>
		/// <param name="intervalGrouping"> an interval grouping </param>
		/// <returns> true - grouping removed, false otherwise </returns>
		/// <exception cref="ArtesException"> </exception>
		public virtual bool removeIntervalGrouping(IntervalGrouping intervalGrouping)
		{
			bool removed = false;
			if (isActive() && (this.lastInfo != null))
			{
				throw new Exception("Calculation has started already.");
			}
			if (intervalGroupings != null)
			{
				removed = intervalGroupings.Remove(intervalGrouping);
			}
			return removed;
		}

		/// <summary>
		/// Checks, if a category grouping is contained.
		/// </summary>
		/// <param name="catGrouping"> a category grouping </param>
		/// <returns> true - if grouping is contained, else false </returns>
		public virtual bool containsCatGrouping(com.daltenor.artes.imon.statistic.group.CategoryGrouping catGrouping)
		{
			return this.catGroupings.Contains(catGrouping);
		}

		/// <summary>
		/// Checks, if an interval grouping is contained.
		/// </summary>
		/// <param name="intGrouping"> an interval grouping </param>
		/// <returns> true - if grouping is contained, else false </returns>
		public virtual bool containsIntervalGrouping(IntervalGrouping intGrouping)
		{
			bool contains = false;
			if (intervalGroupings != null)
			{
				contains = intervalGroupings.Contains(intGrouping);
			}
			return contains;
		}

		/// <summary>
		/// Checks, if an item is contained in the statistic.
		/// </summary>
		/// <param name="key"> the statistic item key </param>
		/// <returns> true - if key is contained, else false </returns>
		public virtual bool contains(System.String key)
		{
			return this.items.ContainsKey(key);
		}

		/// <summary>
		/// Adds a transaction information to a statistic item and creates a new
		/// item if necessary.
		/// </summary>
		/// <param name="info"> contains information about the transaction </param>
		public virtual void addTransaction(com.daltenor.artes.imon.statistic.TransactionInfo info)
		{
			if (!isActive()) return;
			// Enqueue only; the actual aggregation happens on the consumer thread, so the calling
			// thread is not slowed by item updates.
			lock (newTransactions)
			{
				try
				{
					this.newTransactions.Add(info);
					newTransactionEvent.Reset();
					newTransactionEvent.Set();
				}
				catch (System.MissingMethodException)
				{
					// ignore the transaction
				}
			}
		}

		/// <summary>
		/// Creates a key (string of concatenated method elements).<br/>
		/// These elements depends on the category grouping: e.g.
		/// direction (Incoming or Outgoing) and objectname (artes object like
		/// productstructure).
		/// </summary>
		/// <param name="info"> contains information about the transaction </param>
		/// <param name="catGrouping"> the category grouping </param>
		/// <param name="intGrouping"> the interval grouping </param>
		/// <returns> a key (string of concatenated method elements) </returns>
		private System.String createKey(TransactionInfo info, com.daltenor.artes.imon.statistic.group.CategoryGrouping catGrouping, IntervalGrouping intGrouping)
		{
			StringBuilder key = new StringBuilder();
			key.Append(catGrouping.createKey(info));
			key.Append(',');
			// An interval of 0 means unlimited and is written as '*', e.g. "…,*" versus "…,600"
			// for 10-minute periods.
			if (intGrouping.getInterval() == 0L)
			{
				key.Append('*');
			}
			else
			{
				key.Append(intGrouping.getInterval());
			}
			return key.ToString();
		}

		/// <summary>
		/// Returns the statistic item with the specified key.
		/// </summary>
		/// <param name="key"> the statistic item key </param>
		/// <returns> a statistic item </returns>
		public virtual StatisticItem getItem(System.String key)
		{
			StatisticItem item = null;
			if (this.items.ContainsKey(key))
			{
				item = this.items[key];
			}
			return item;
		}

		/// <summary>
		/// Adds a category grouping to the list of all grouping. Currently calculation of statistics
		/// is processed by <code>run()</code> method.
		/// To enter registered categories see <code>getCategories()</code>.
		/// </summary>
		/// <param name="catGrouping"> the category grouping </param>
		/// <exception cref="ArtesException"> </exception>
		public virtual void addCategoryGrouping(System.String catGrouping)
		{
			addCategoryGrouping(CategoryGrouping.parse(catGrouping));
		}

		/// <summary>
		/// Adds an interval grouping to the list of all grouping. Currently calculation of statistics
		/// is processed by <code>run()</code> method.
		/// </summary>
		/// <param name="intGrouping"> the interval grouping </param>
		/// <exception cref="ArtesException"> </exception>
		public virtual void addIntervalGrouping(System.String intGrouping)
		{
			addIntervalGrouping(IntervalGrouping.parse(intGrouping));
		}

		/// <summary>
		/// Checks, if a category grouping is contained.
		/// </summary>
		/// <param name="catGrouping"> the category grouping </param>
		/// <returns> true - if grouping is contained, else false </returns>
		/// <exception cref="ArtesException"> </exception>
		public virtual bool containsCategoryGrouping(System.String catGrouping)
		{
			bool contains = false;
			if (catGroupings != null)
			{
				contains = catGroupings.Contains(CategoryGrouping.parse(catGrouping));
			}
			return contains;
		}

		/// <summary>
		/// Checks, if an interval grouping is contained.
		/// </summary>
		/// <param name="intGrouping"> the interval grouping </param>
		/// <returns> true - if grouping is contained, else false </returns>
		/// <exception cref="ArtesException"> </exception>
		public virtual bool containsIntervalGrouping(System.String intGrouping)
		{
			return intervalGroupings.Contains(IntervalGrouping.parse(intGrouping));
		}

		/// <summary>
		/// Returns the number of currently registered category groups.
		/// </summary>
		/// <returns> the number of currently registered category groups. </returns>
		public virtual int getNrOfCategoryGroups()
		{
			int ret = 0;
			if (catGroupings != null)
			{
				ret = catGroupings.Count;
			}
			return ret;

		}

		/// <summary>
		/// Returns the number of currently registered interval groups.
		/// </summary>
		/// <returns> the number of currently registered interval groups. </returns>
		public virtual int getNrOfIntervalGroups()
		{
			int ret = 0;
			if (intervalGroupings != null)
			{
				ret = intervalGroupings.Count;
			}
			return ret;

		}

		/// <summary>
		/// Returns the number of currently registered item groups.
		/// </summary>
		/// <returns> the number of currently registered item groups. </returns>
		public virtual int getNrOfItems()
		{
			int ret = 0;
			if (items != null)
			{
				ret = items.Count;
			}
			return ret;
		}

		/// <summary>
		/// Returns the size of the transaction queue.
		/// </summary>
		/// <returns> the size of the transaction queue. </returns>
		public virtual int getTransactionQueueSize()
		{
			int ret = 0;
			if (this.newTransactions != null)
			{
				lock (this.newTransactions)
				{
					ret = this.newTransactions.Count;
				}
			}
			return ret;
		}

		/// <summary>
		/// Returns currently registered categories (via reflection on <code>Category</code>).
		/// </summary>
		/// <returns> currently registered categories. </returns>
		public virtual System.String[] getCategories()
		{
			// Lists the names of every public static member of Category, not only fields.
			System.Reflection.MemberInfo[] members = typeof(com.daltenor.artes.imon.statistic.group.Category).GetMembers(System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Public);
			System.String[] ret = new System.String[members.Length];
			for (int i = 0; i < members.Length; ++i)
			{
				ret[i] = members[i].Name;
			}
			return ret;
		}

		/// <summary>
		/// Returns all statistic data.
		/// </summary>
		/// <returns> all statistic data. </returns>
		public virtual TabularData getStatisticItems()
		{
			TabularData tableData = null;
			try
			{
				System.String[] itemNames = {
					"key",
					"interval",
					"context",
					"interfaceName",
					"methodName",
					"completion",
					"direction",
					"remoteHost",
					"remotePort",
					"nrOfCalls",
					"totalDuration",
					"minDuration",
					"maxDuration",
					"avgDuration"
				};
				System.String rowType = "statitem";
				System.String rowDescription = "statistic item";
				System.String[] itemDescriptions = {
					"item key",
					"interval (sec)",
					"context of the ear",
					"name of service interface",
					"name of method",
					"type of completion",
					"call direction",
					"remote hostname",
					"remote port",
					"number of calls in interval",
					"total call duration in interval",
					"minimal call duration in interval",
					"maximal call duration in interval",
					"average call duration in interval"
				};
				// define composite type for a statistic entry
				CompositeType callStatitemType = new CompositeType(rowType,
					rowDescription, itemNames, itemDescriptions, new OpenType[] {
					SimpleType.STRING,
					SimpleType.LONG,
					SimpleType.STRING,
					SimpleType.STRING,
					SimpleType.STRING,
					SimpleType.STRING,
					SimpleType.STRING,
					SimpleType.STRING,
					SimpleType.INTEGER,
					SimpleType.LONG,
					SimpleType.LONG,
					SimpleType.LONG,
					SimpleType.LONG,
					SimpleType.DOUBLE});

				TabularType statisticType = new TabularType("Statistic",
						"Contains all collected statistic data", callStatitemType,
						itemNames);

				// create an empty TabularData
				tableData = new TabularDataSupport(statisticType);
				Object[] itemValues = null;
				List<StatisticItem> currentItems;
				lock (this.items)
				{
					currentItems = new List<StatisticItem>(this.items.Values);
				}
				foreach (StatisticItem item in currentItems)
				{
					// Only items with a positive interval and all descriptive fields set are
					// exported, so unlimited ('*') items never appear in the table.
					if ((item != null) && (item.getIntGrouping().getInterval() > 0) && ((object)item.getInterface() != null) && ((object)item.getMethod() != null) && ((object)item.getCompletion() != null) && ((object)item.getDirection() != null) && ((object)item.getRemoteHost() != null))
					{
						itemValues = new Object[]
						{
							item.getKey(),
							item.getIntGrouping().getInterval(),
							item.getContext(),
							item.getInterface(),
							item.getMethod(),
							item.getCompletion(),
							item.getDirection(),
							item.getRemoteHost(),
							item.getRemotePort(),
							item.getNrOfCalls(),
							item.getTotalDuration(),
							item.getMinDuration(),
							item.getMaxDuration(),
							item.getAvgDuration()
						};
						// Any failure while building the table is swallowed, leaving tableData
						// null or partly filled.
						CompositeData data = new CompositeDataSupport(callStatitemType, itemNames, itemValues);
						// add statistic data to table
						tableData.put(data);
					}
				}
			}
			catch (Exception e)
			{
			}
			return tableData;
		}

		/// <summary>
		/// Is statistic is enabled.
		/// </summary>
		/// <returns> true - statistic is enabled.
		/// false - statistic is disabled no data is collected.</returns>
		public virtual bool isActive()
		{
			return this._isActive;
		}

		/// <summary>
		/// Removes a category grouping. Currently calculation of statistics or grouping parsing is
		/// processed by <code>run()</code> method.
		/// </summary>
		/// <param name="catGrouping"> a category grouping </param>
		/// <exception cref="ArtesException"> </exception>
		public virtual void removeCategoryGrouping(System.String catGrouping)
		{
			removeCategoryGrouping(CategoryGrouping.parse(catGrouping));
		}

		/// <summary>
		/// Removes an interval grouping. Currently calculation of statistics or grouping parsing is
		/// processed by <code>run()</code> method.
		/// </summary>
		/// <param name="intGrouping"> an interval grouping </param>
		/// <exception cref="ArtesException"> </exception>
		public virtual void removeIntervalGrouping(System.String intGrouping)
		{
			removeIntervalGrouping(IntervalGrouping.parse(intGrouping));
		}

		/// <summary>
		/// Starts the statistic calculation.
		/// </summary>
		public virtual void startStatistic()
		{
			try
			{
				setActive(true);
			}
			catch (Exception e)
			{
			}
		}

		/// <summary>
		/// Stops the statistic calculation.
		/// </summary>
		public virtual void stopStatistic()
		{
			try
			{
				setActive(false);
			}
			catch (Exception e)
			{
			}
		}

		private class ConsumerThread
		{
			private ArtesCallStatistic statistic;
			private bool consumerActive = true;

			internal ConsumerThread (ArtesCallStatistic statistic)
			{
				this.statistic = statistic;
			}

			public void stopThread()
			{
				this.consumerActive = false;
			}

			public void Run()
			{
				while (this.consumerActive)
				{
					try
					{
						TransactionInfo info = null;
						bool newEmpty = false;
						// The queue is checked and dequeued under two separate locks; the second
						// check guards against the queue having been emptied in between.
						lock (this.statistic.newTransactions)
						{
							newEmpty = (this.statistic.newTransactions.Count == 0);
						}
						if (newEmpty)
						{
							// Times out after 100 ms so stopThread is noticed even when no
							// transactions arrive.
							this.statistic.newTransactionEvent.WaitOne(100, false);
							continue;
						}
						lock (this.statistic.newTransactions)
						{
							if (this.statistic.newTransactions.Count > 0)
							{
								// get and remove first element
								info = this.statistic.newTransactions[0];
								// Removal from the head of a List is linear in queue length, so a
								// large backlog makes each dequeue costlier.
								this.statistic.newTransactions.RemoveAt(0);
							}
						}
						if (info != null)
						{
							addTransaction(info);
						}
					}
					catch (Exception e)
					{
						// ignore errors
					}
				}
				LogHandler.log(ArtesConstants.PERF_LOGGER, LogLevel.INFO,
					"Stop StatisticWorker Thread");
			}

			/// <summary>
			/// Gathers statistic data.
			/// </summary>
			/// <param name="info"> contains information about the transaction </param>
			private void addTransaction(TransactionInfo info)
			{
				if (this.statistic.isActive())
				{
					// all category groupings (e.g. service/method, operation ...) should be considered
					foreach (CategoryGrouping catGrouping in this.statistic.catGroupings)
					{
						// all interval groupings (for which period calculation) should be considered)
						foreach (IntervalGrouping intGrouping in this.statistic.intervalGroupings)
						{
							String key = statistic.createKey(info, catGrouping, intGrouping);
							StatisticItem item = null;
							lock (statistic.items)
							{
								if (statistic.contains(key))
								{
									item = statistic.getItem(key);
								}
								else
								{
									item = new StatisticItem(key, info, catGrouping, intGrouping);
									statistic.items.Add(key, item);
								}
							}
							item.addTransaction(info);
						}
					}
				}
				// Set even when inactive; a non-null lastInfo is what locks the grouping lists
				// against changes.
				this.statistic.lastInfo = info;
			}
		}

		private class UpdaterThread
		{
			private ArtesCallStatistic statistic;
			private bool updaterActive = true;

			internal UpdaterThread (ArtesCallStatistic statistic)
			{
				this.statistic = statistic;
			}

			public void stopThread()
			{
				this.updaterActive = false;
			}

			public void Run()
			{
				while (this.updaterActive)
				{
					try
					{
						long currentTime = Tools.currentTimeMillis();
						// Iterates the item dictionary under its lock, which the consumer also
						// holds while adding items.
						IDictionary<System.String, StatisticItem> currentItems = this.statistic.items;
						lock (currentItems)
						{
							foreach (StatisticItem item in currentItems.Values)
							{
								item.cleanItem(currentTime);
							}
						}
						// Items are cleaned about once per second, so interval boundaries are
						// honoured to roughly one second.
						Thread.Sleep(1000);
					}
					catch (Exception e)
					{
						// ignore errors
					}
				}
			}
		}
	}
}
