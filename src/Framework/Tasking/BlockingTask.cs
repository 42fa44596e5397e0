using System;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;

namespace Keyboard_GAP.Framework.Tasking
{
    /// <summary>
    /// 一般消费者模型
    /// </summary>
    /// <typeparam name="T"></typeparam>
    public class BlockingTask<T>
    {
        /// <summary>
        /// Created anew in every Start, so Add, TryAdd, Count and CompleteAdding throw until Start
        /// has been called once.
        /// </summary>
        private BlockingCollection<T> _items;
        private CancellationTokenSource _cts;
        private Task _task;
        private int _boundedCapacity;

        /// <summary>
        /// 未处理的项目数量
        /// </summary>
        public int Count => _items.Count;

        /// <summary>
        /// 是否运行中
        /// </summary>
        public bool IsRunning => null != _task && !_cts.IsCancellationRequested && !_task.IsCompleted;

        /// <summary>
        /// 获取Task的状态
        /// </summary>
        public TaskStatus Status => _task?.Status ?? TaskStatus.WaitingToRun;

        /// <summary>
        /// 线程创建工厂
        /// </summary>
        private readonly TaskFactory _taskFactory =
            new TaskFactory(TaskCreationOptions.LongRunning, TaskContinuationOptions.None);

        /// <summary>
        /// 使用线程 默认1
        /// </summary>
        public int ThreadCount { get; set; } = 1;

        /// <summary>
        /// 构造方法
        /// </summary>
        /// <param name="boundedCapacity">队列深度限制</param>
        public BlockingTask(int boundedCapacity)
        {
            _boundedCapacity = boundedCapacity;
        }

        /// <summary>
        /// 返回当前任务的取消Token
        /// </summary>
        public CancellationToken CancellationToken => _cts?.Token ?? CancellationToken.None;

        /// <summary>
        /// 启动任务
        /// </summary>
        public void Start()
        {
            // At least one ConsumeItem subscriber must exist before Start.
            if (null == ConsumeItem) throw new InvalidOperationException("No Consumer");

            // Start does nothing while a previous run is still going; a finished run gets a new
            // queue and token source.
            if (null != _task && !_task.IsCompleted) return; //任务正在执行中，不重复创建Task
            _items = new BlockingCollection<T>(_boundedCapacity);
            // Overridable so a subclass can supply its own token source, for example one linked to
            // another token.
            _cts = SetCancellationTokenSource();
            // The loops keep this run's queue and token, so a loop still in a handler after Cancel
            // ends there instead of taking from the queue of a later Start.
            var items = _items;
            var cts = _cts;

            // Starts ThreadCount consumer loops on long-running threads that all take from the
            // same queue.
            Task[] tasks = new Task[ThreadCount];
            for (int i = 0; i < ThreadCount; i++)
            {
                tasks[i] = _taskFactory.StartNew(() =>
                {
                    while (true)
                    {
                        // The 100 ms take timeout lets each loop check for cancel and completion
                        // even when no items arrive.
                        if (items.TryTake(out T item, 100))
                        {
                            try
                            {
                                Consume(item, cts.Token);
                            }
                            catch (Exception e)
                            {
                                // A consumer exception is passed to Error and the loop carries on
                                // with the next item.
                                OnError(e);
                            }
                        }

                        if (cts.IsCancellationRequested) return;
                        // A loop ends normally only after CompleteAdding has been called and the
                        // queue is empty.
                        if (items.IsAddingCompleted && items.Count == 0) return; //取消正在等待检索操作
                    }
                }, CancellationToken);
            }

            _task = Task.Run(() =>
            {
                try
                {
                    // Waiting on the token makes Cancel raise Canceled right away instead of
                    // waiting for consumers to finish.
                    Task.WaitAll(tasks, _cts.Token);
                    OnRunFinished();
                }
                catch (OperationCanceledException)
                {
                    OnCanceled();
                }
            }, _cts.Token);
        }

        /// <summary>
        /// 尝试取消任务
        /// </summary>
        public void Cancel()
        {
            _cts?.Cancel();
        }

        /// <summary>
        /// 等待任务结束
        /// </summary>
        /// <param name="millisecondsTimeout">超时时间</param>
        /// <returns>true:表示任务运行完成， false:超时还没有运行完成</returns>
        /// <exception cref="ObjectDisposedException">来自WaitHandle.WaitOne()</exception>
        public bool WaitForStop(int millisecondsTimeout)
        {
            // Returns true without waiting when Start was never called or the run has ended.
            if (null == _task || _task.IsCompleted) return true;
            return _task.Wait(millisecondsTimeout); // 第一次执行时，_task还没有被创建
        }

        /// <summary>
        /// 等待任务结束
        /// </summary>
        /// <param name="millisecondsTimeout">超时时间</param>
        /// <param name="token">取消操作的标记</param>
        /// <returns>true:表示任务运行完成， false:超时还没有运行完成</returns>
        /// <exception cref="ObjectDisposedException">来自WaitHandle.WaitOne()</exception>
        /// <exception cref="OperationCanceledException">若任务被取消，则抛出异常</exception>
        public bool WaitForStop(int millisecondsTimeout, CancellationToken token)
        {
            if (null == _task || _task.IsCompleted) return true;
            return _task.Wait(millisecondsTimeout, token); // 第一次执行时，_task还没有被创建
        }

        /// <summary>
        /// 等待任务结束
        /// </summary>
        /// <exception cref="ObjectDisposedException">来自WaitHandle.WaitOne()</exception>
        public void WaitForStop()
        {
            if (null == _task || _task.IsCompleted) return;
            _task.Wait();
            // 第一次执行时，_task还没有被创建
        }

        /// <summary>
        /// 阻塞添加
        /// </summary>
        /// <param name="item">需添加的元素</param>
        public void Add(T item)
        {
            _items.Add(item);
        }

        /// <summary>
        /// 异步添加，添加失败不会阻塞
        /// </summary>
        /// <param name="item">需添加的元素</param>
        /// <returns>成功添加返回True，达到集合容量上限返回False</returns>
        public bool TryAdd(T item) => _items.TryAdd(item);

        /// <summary>
        /// 异步尝试添加指定的时长，直至成功添加
        /// </summary>
        /// <param name="item">需添加的元素</param>
        /// <param name="millisecondsTimeout">阻塞时长</param>
        /// <returns>成功添加返回True，达到集合容量上限且在时限内无法持续尝试添加则返回False</returns>
        public bool TryAdd(T item, int millisecondsTimeout) => _items.TryAdd(item, millisecondsTimeout);

        /// <summary>
        /// 异步尝试添加指定的时长，直至成功添加或收到中断信号
        /// </summary>
        /// <param name="item">需添加的元素</param>
        /// <param name="millisecondsTimeout">阻塞时长</param>
        /// <param name="token">中断信号</param>
        /// <returns>成功添加返回True</returns>
        /// <exception cref="OperationCanceledException">达到集合容量上限且在时限内无法持续尝试添加，或收到中断信号则抛出异常</exception>
        public bool TryAdd(T item, int millisecondsTimeout, CancellationToken token) =>
            _items.TryAdd(item, millisecondsTimeout, token);

        /// <summary>
        /// After this call no items can be added; consumers finish the remaining items and then
        /// RunFinished is raised.
        /// </summary>
        public void CompleteAdding()
        {
            _items.CompleteAdding();
        }

        /// <summary>
        /// 消费者订阅事件
        /// </summary>
        public event EventHandler<BlockingTaskEventArgs<T>> ConsumeItem;

        /// <summary>
        /// 当整个栈中所有任务运行结束
        /// </summary>
        public event EventHandler RunFinished;

        /// <summary>
        /// 发生错误
        /// </summary>
        public event EventHandler<ErrorEventArgs> Error;

        /// <summary>
        /// 被取消
        /// </summary>
        public event EventHandler Canceled;

        /// <summary>
        /// 处理消费者
        /// </summary>
        /// <param name="item"></param>
        /// <param name="token"></param>
        protected virtual void Consume(T item, CancellationToken token)
        {
            ConsumeItem?.Invoke(this, new BlockingTaskEventArgs<T>(item, token));
        }

        protected virtual CancellationTokenSource SetCancellationTokenSource()
        {
            return new CancellationTokenSource();
        }

        /// <summary>
        /// 发布任务运行结束
        /// </summary>
        protected virtual void OnRunFinished()
        {
            RunFinished?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>
        /// 错误
        /// </summary>
        /// <param name="ex"></param>
        protected virtual void OnError(Exception ex)
        {
            Error?.Invoke(this, new ErrorEventArgs(ex));
        }

        /// <summary>
        /// 取消任务事件
        /// </summary>
        protected virtual void OnCanceled()
        {
            Canceled?.Invoke(this, EventArgs.Empty);
        }

        public class ErrorEventArgs : EventArgs
        {
            public ErrorEventArgs(Exception ex)
            {
                Exception = ex;
            }

            public Exception Exception { get; }
        }
    }

    public class BlockingTaskEventArgs<T> : EventArgs
    {
        public BlockingTaskEventArgs(T item, CancellationToken cancellationToken)
        {
            Item = item;
            CancellationToken = cancellationToken;
        }

        public T Item { get; }

        public CancellationToken CancellationToken { get; }
    }
}
