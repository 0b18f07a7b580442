 /*
  * Wraps a two-argument base worker so that its work and progress handlers get typed argument,
  * result and progress values. Run creates a worker, adds it to a container unless that is null or
  * NullContainer, attaches the handlers, marks it for disposal after completion and starts it
  * asynchronously. OnDoWork builds typed event args from the untyped argument, calls the single
  * work handler (impersonated when a global token is set) and copies its typed result back.
  * OnProgressChanged casts UserState to TProgress before forwarding it.
  */
 using System;
 using System.ComponentModel;

 namespace DraneRex.Core
 {
   #region TaskWorker<TArgument, TResult, TProgress>

   /// <summary>
   /// Рабочий объект с поддержкой многопоточности изменения состояния элементов управления (Task(Executer))
   /// </summary>
   public class TaskWorker<TArgument, TResult, TProgress> : TaskWorker<TArgument, TResult>
   {
     /// <summary>
     /// Each of these fields holds at most one subscriber, because the add accessors throw while a
     /// handler is already set.
     /// </summary>
     EventHandler<TaskWorkEventArgs<TArgument, TResult, TProgress>> _doWorkHandler;
     EventHandler<ProgressChangedEventArgs<TProgress>> _progressChangedHandler;

     #region static

     /// <summary>
     /// Выполнить задание
     /// </summary>
     public static TaskWorker<TArgument, TResult, TProgress> Run(IContainer container, TArgument argument, EventHandler<TaskWorkEventArgs<TArgument, TResult, TProgress>> doWorkHandler, EventHandler<RunWorkerCompletedEventArgs<TResult>> runWorkerCompletedHandler, EventHandler<ProgressChangedEventArgs<TProgress>> progressChangedHandler)
       {
       // Validate args
       if (doWorkHandler == null)
         throw new ArgumentNullException(nameof(doWorkHandler));

       // Add to container for later disposal
       var w = new TaskWorker<TArgument, TResult, TProgress>();
       // The NullContainer instance is treated like null, so the worker is not registered in it.
       if (container != null && !ReferenceEquals(container, NullContainer))
         container.Add(w);

       // Handlers are attached before RunWorkerAsync so that they are already in place when the
       // work starts.
       w.DoWork += doWorkHandler;
       if (runWorkerCompletedHandler != null)
         w.RunWorkerCompleted += runWorkerCompletedHandler;
       if (progressChangedHandler != null)
         w.ProgressChanged += progressChangedHandler;

       w.DisposingAfterComplete = true;
       w.RunWorkerAsync(argument);
       return w;
       }
     #endregion static

     #region Handlers

     public new event EventHandler<TaskWorkEventArgs<TArgument, TResult, TProgress>> DoWork
       {
       add
         {
         // A second subscription throws; removing the current handler first allows a new one to be
         // added.
         if (_doWorkHandler != null)
           throw new InternalException(@"Повторный обработчик TaskWorker.DoWork недопустим");

         _doWorkHandler += value;
         }

       remove
         {
         _doWorkHandler -= value;
         }
       }

     public new event EventHandler<ProgressChangedEventArgs<TProgress>> ProgressChanged
       {
       add
         {
         if (_progressChangedHandler != null)
           throw new InternalException(@"Повторный обработчик TaskWorker.ProgressChanged недопустим");

         _progressChangedHandler += value;
         }

       remove
         {
         _progressChangedHandler -= value;
         }
       }
     #endregion Handlers

     #region methods

     protected override void OnDoWork(DoWorkEventArgs e)
     {
       // Returning here leaves e.Result unset, so completion sees a null result.
       if (WasDisposed)
         return;

       if (_doWorkHandler != null)
         {
         try
           {
           // A zero token means run without impersonation; otherwise the handler runs inside the
           // identity of that token, which is disposed on return or exception.
           var token = GlobalImpersonationToken;
           if (token != IntPtr.Zero)
             using (var identity = new System.Security.Principal.WindowsIdentity(token))
               {
               // The cast needs e.Argument to be a TArgument, and a mismatched type throws
               // InvalidCastException, which this method does not catch.
               var ea = new TaskWorkEventArgs<TArgument, TResult, TProgress>(this, (TArgument)e.Argument);

               System.Security.Principal.WindowsIdentity.RunImpersonated(identity.AccessToken, () => _doWorkHandler(this, ea));

               // The typed result is written back to the untyped args so that the base completion
               // event can deliver it.
               e.Result = ea.Result;
               return;
               }

           var ea2 = new TaskWorkEventArgs<TArgument, TResult, TProgress>(this, (TArgument)e.Argument);
           _doWorkHandler(this, ea2);
           e.Result = ea2.Result;
           }
           catch (System.Threading.ThreadAbortException)
           {
           // Cancel abort state if thrown
           e.Cancel = true;
           // ResetAbort stops the abort from being raised again at the end of the catch, and the
           // work is reported as cancelled instead.
           System.Threading.Thread.ResetAbort();
           }
         }
       }

     protected override void OnProgressChanged(ProgressChangedEventArgs e)
       {
       try
         {
         // The typed handler is skipped once the worker is disposed or an abort is pending.
         if (!WasDisposed && !AbortPending)
           _progressChangedHandler?.Invoke(this, new ProgressChangedEventArgs<TProgress>((TProgress)e.UserState));
         }
       finally
         {
         // The base call sits in finally, so it runs even when the typed handler throws.
         base.OnProgressChanged(e);
         }
       }

     #endregion methods
   }

   #endregion TaskWorker<TArgument, TResult, TProgress>
 }
