/*
 * Watches one category's scriptlet folder for new XML files and, once they stop arriving, reloads
 * that category through the scriptlet loader. Each creation event stamps the time and starts a
 * one-shot timer if none is pending. When the timer fires, it either queues the reload on the main
 * controller or rearms itself if a file arrived within the delay. One lock guards the timestamp
 * and timer shared by the watcher callback, the timer callback and Dispose.
 */
using System;
using System.IO;
using meldanix.models.scriptlet.loader;
using meldanix.models.scriptlet.external;
using meldanix.helpers.externalinterfaces;
using System.Timers;

namespace meldanix.models.scriptlet.loader
{
   public class CategoryWatcher : IDisposable
   {
      public CategoryWatcher( Category categoryToWatch, OnCompleteDelegate onChange )
      {
         category_ = categoryToWatch;
         onChange_ = onChange;

         // The path is resolved against the current working directory, for example
         // .\scriptlets\solutions\troubleshooters for Troubleshooter.
         string pathToWatch = System.IO.Path.GetFullPath( ".\\scriptlets\\" + CategoryLocations.GetLocation( category_ ) );

         watcher_ = new FileSystemWatcher( pathToWatch, "*.xml" );
         watcher_.NotifyFilter = NotifyFilters.FileName | NotifyFilters.Attributes | NotifyFilters.LastWrite | NotifyFilters.CreationTime;
         watcher_.IncludeSubdirectories = true;
         // Only Created is handled, so edits, deletions and renames of existing files trigger
         // nothing.
         watcher_.Created += new FileSystemEventHandler( OnCreated );
         watcher_.EnableRaisingEvents = true;
      }

      public void Dispose()
      {
         lock( mutex_ )
         {
            if ( timer_ != null )
            {
               timer_.Enabled = false;
               timer_.Dispose();
            }

            watcher_.EnableRaisingEvents = false;
            watcher_.Dispose();
         }
      }

      private void OnCreated( object s, FileSystemEventArgs a )
      {
         if( a.ChangeType == WatcherChangeTypes.Created )
         {
            lock( mutex_ )
            {
               dateTime_ = DateTime.Now;
               if( timer_ == null )
               {
                  StartTimer();
               }
            }
         }
      }

      private void StartTimer()
      {
         timer_ = new System.Timers.Timer( delayInMilliseconds_ );
         timer_.Elapsed += new ElapsedEventHandler( CheckTime );
         timer_.AutoReset = false;
         timer_.Start();
      }

      private void CheckTime( object s, ElapsedEventArgs a )
      {
         lock( mutex_ )
         {
            timer_ = null;

            DateTime now = DateTime.Now;
            // The file system watcher raises several events per change: see http://msdn.microsoft.com/en-us/library/system.io.filesystemwatcher.aspx under HUGE CAVEAT heading
            TimeSpan delta = now - dateTime_;
            // Example: files arrive at 0 s and 1.5 s. The timer fires at 2 s, sees a 0.5 s gap and
            // rearms; it fires again at 4 s, sees a 2.5 s gap and queues the reload.
            if( delta.TotalMilliseconds > delayInMilliseconds_ )
            {
               if ( onChange_ != null )
               {
                  // When there is no onChange_ delegate, no reload is queued at all.
                  MainControllerStorage.Get.QueueAsynchronousProcess( ReloadCategory );
               }
            }
            else
            {
               StartTimer();
            }
         }
      }

      private void ReloadCategory()
      {
         ScriptletLoader.Instance.ReloadCategory( category_, onChange_ );
      }

      private const double delayInMilliseconds_ = 2000;
      private object mutex_ = new object();
      private Category category_;
      private FileSystemWatcher watcher_;
      private OnCompleteDelegate onChange_;
      private DateTime dateTime_;
      private System.Timers.Timer timer_;
   }
}
