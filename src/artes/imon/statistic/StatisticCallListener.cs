/*
 * Turns outgoing calls into transaction statistics. startCall opens a TransactionInfo for the call
 * and keeps it in a map keyed by CallInfo. finishCall removes that entry, stamps the completion
 * type and hands it to ArtesCallStatistic. A finishCall with no matching entry records nothing.
 */
using System;
using System.Collections.Generic;
namespace com.daltenor.artes.imon.statistic {
	using CallInfo = com.daltenor.artes.ihap.CallInfo;
	using CallListener = com.daltenor.artes.ihap.CallListener;

	/// <summary>
	/// @since 6.1.0
	/// </summary>
	internal class StatisticCallListener : CallListener {

		/// <summary>
		/// Calls in progress keyed by CallInfo; access is guarded by locking on this map.
		/// </summary>
		private Dictionary<CallInfo, TransactionInfo> activeCalls = new Dictionary<CallInfo, TransactionInfo>();

		public virtual void startCall(CallInfo callInfo) {
			// Calls made on the monitoring thread itself are skipped unless monitoring debug is
			// on.
			bool isMonitoringEnabled = ArtesSettings.isMonitoringDebugOn() || !MonitorAgent.isMonitoringThread();

			if (isMonitoringEnabled) {
				// The last segment of the declaring type's full name serves as the interface name;
				// for example, 'a.b.IOrders' gives 'IOrders'.
				string[] nameParts = callInfo.getMethod().DeclaringType.FullName.Split('.');
				TransactionInfo actInfo = new TransactionInfo(Direction.OUT, callInfo.getContext(), nameParts[nameParts.Length-1],
					callInfo.getMethod().Name, callInfo.getRemoteHost(), callInfo.getRemotePort());
				lock (activeCalls) {
					// Dictionary.Add throws if the same CallInfo is already open.
					activeCalls.Add(callInfo, actInfo);
				}
			}

		}

		public virtual void finishCall(CallInfo callInfo, object result, Exception th) {
			bool isMonitoringEnabled = ArtesSettings.isMonitoringDebugOn() || !MonitorAgent.isMonitoringThread();
			TransactionInfo actInfo = null;
			lock (activeCalls) {
				// The entry is removed only when monitoring is enabled at finish time; otherwise
				// actInfo is cleared and nothing is recorded.
				if (activeCalls.TryGetValue(callInfo, out actInfo) && isMonitoringEnabled) {
					activeCalls.Remove(callInfo);
				} else {
					actInfo = null;
				}
			}
			if (actInfo != null) {

				CompletionType completion = CompletionType.REPLY;
				// Any non-null exception marks the call as EXCEPTION; otherwise it counts as
				// REPLY.
				if (th != null) {
					completion = CompletionType.EXCEPTION;
				}
				actInfo.endRequest(completion);

				ArtesCallStatistic.getInstance().addTransaction(actInfo);
			}

		}

	}
}
