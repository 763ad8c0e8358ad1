/*
 * Reorders tasks so the returned sequence yields them in the order they finish. One
 * TaskCompletionSource per input is created up front. Each input's continuation claims the next
 * free slot with an atomic increment and copies the task's result, fault or cancellation into that
 * slot. If A, B and C finish as C, A, B, the first returned task mirrors C.
 */
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Generic;

namespace Mitevex.Sync.Infrastructure
{
	public static class TaskExtensions
	{
		public static IEnumerable<Task<T>> OrderByCompletion<T>(this IEnumerable<Task<T>> inputTasks)
		{
			var inputTaskList = inputTasks.ToList();
			var completionSourceList = new List<TaskCompletionSource<T>>(inputTaskList.Count);

			for (var i = 0; i < inputTaskList.Count; i++)
				completionSourceList.Add(new TaskCompletionSource<T>());

			// Starts at -1 so the first Interlocked.Increment returns slot 0; the atomic increment
			// keeps concurrent completions from claiming the same slot.
			var prevIndex = -1;

			Action<Task<T>> continuationAction = completedTask =>
			{
				var index = Interlocked.Increment(ref prevIndex);
				var completionSource = completionSourceList[index];
				PropagateResult(completedTask, completionSource);
			};

			// ExecuteSynchronously runs the continuation inline on the thread that completes the
			// input task.
			foreach (var inputTask in inputTaskList)
				inputTask.ContinueWith(continuationAction, CancellationToken.None, TaskContinuationOptions.ExecuteSynchronously, TaskScheduler.Default);

			// The list is filled before this point, so enumerating the result repeatedly yields
			// the same tasks.
			return completionSourceList.Select(source => source.Task);
		}

		static void PropagateResult<T>(Task<T> completedTask, TaskCompletionSource<T> completionSource)
		{
			switch (completedTask.Status)
			{
				case TaskStatus.Canceled:
					completionSource.TrySetCanceled();
					break;
				case TaskStatus.Faulted:
					completionSource.TrySetException(completedTask.Exception.InnerExceptions);
					break;
				case TaskStatus.RanToCompletion:
					completionSource.TrySetResult(completedTask.Result);
					break;
				default:
					// Should never be called because the extension method works only on tasks that have completed already
					throw new ArgumentException("Task was not completed");
			}
		}
	}
}
