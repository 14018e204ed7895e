using System;
using System.Collections.Generic;
using System.Linq;
using meldanix.models.scriptlet.loader;
using meldanix.models.scriptlet;
using meldanix.helpers.externalinterfaces;

namespace meldanix.models.scriptlet.loader.detail
{
   /// <summary>
   /// CategoryData has to do with tracking every scriptlet under a specific category and 
   /// holding a delegate so we know what categories come first.
   /// </summary>
   class CategoryData : IDisposable
   {
      /// <summary>
      /// Each category starts with no scriptlets running and no categories it must wait for.
      /// </summary>
      internal CategoryData( Category cat, OnCompleteDelegate onComplete )
      {
         this.Category = cat;
         this.scriptlets_ = new List<Scriptlet>();
         this.runCount_ = 0;

         if( onComplete != null )
         {
            this.OnCompleteDelegate += onComplete;
         }
      }

      internal Category Category
      {
         get { return category_; }
         set { category_ = value; }
      }
      private Category category_;

      internal List<Scriptlet> Scriptlets
      {
         get { return scriptlets_; }
         set { scriptlets_ = value; }
      }

      internal void AddScriptlet( Scriptlet script )
      {
         scriptlets_.Add( script );
      }

      internal bool Find( Scriptlet script )
      {
         foreach( Scriptlet other in scriptlets_ )
         {
            if( script == other )
            {
               return true;
            }
         }

         return false;
      }

      private List<Scriptlet> scriptlets_;
      private OnCompleteDelegate OnCompleteDelegate;
      private int runCount_;
      private List<CategoryData> categoriesRequired_ = new List<CategoryData>();

      /// <summary>
      /// After this category is marked complete, we're going to trigger some processing.
      /// </summary>
      internal void AppendOnCompleteDelegate( OnCompleteDelegate onComplete )
      {
         this.OnCompleteDelegate += onComplete;
      }

      internal void UnregisterOnCompleteDelegate( OnCompleteDelegate onComplete )
      {
         this.OnCompleteDelegate -= onComplete;

         // After -= removes the last handler the field is already null, so this branch never runs
         // in practice.
         if ( this.OnCompleteDelegate != null &&  this.OnCompleteDelegate.GetInvocationList().Length == 0 )
         {
            this.OnCompleteDelegate = null;
         }
      }


      /// <summary>
      /// This code makes sure we don't signal complete until this category
      /// and any prereq category (such as background for header) signal complete.
      /// </summary>
      internal int RunCount 
      {
         // Clamped at zero, so an extra decrement can't make the category look busy forever.
         get { return runCount_; }
         set 
         { 
            runCount_ = value;
            if( runCount_ < 0 )
            {
               runCount_ = 0;
            }
         }
      }

      /// <summary>
      /// If two sets of scriptlets run in parallel, we need to delay the OnComplete(...) message until both
      /// are marked complete.  Call this on the Category you're waiting on 
      /// to make sure IsComplete truly signals complete.
      /// </summary>
      internal void AddRequiredCategory( CategoryData mustFinishToFinish )
      {
         // Hang onto the category
         categoriesRequired_.Add( mustFinishToFinish );

         // Register to be notified when it finishes so we can remove it from our list
         mustFinishToFinish.OnCompleteDelegate += delegate( List<ViewableScriptlet> allScripts ) 
                                                              { 
                                                                 categoriesRequired_.Remove( mustFinishToFinish );
                                                              };
      }

      internal bool IsComplete 
      {
         get 
         {
            if( runCount_ > 0 || categoriesRequired_.Count > 0 )
            {
               return false;
            }

            // Complete only once no scriptlets are running, nothing is pending, and the completion
            // handlers have been taken by GetOnCompleteEvent.
            return this.OnCompleteDelegate == null || this.OnCompleteDelegate.GetInvocationList().Length == 0;
         }
      }

      internal bool IsRunning 
      {
         get 
         {
            return runCount_ > 0;
         }
      }

      internal ExecuteOperationDelegate GetOnCompleteEvent()
      {
         // Takes the handlers and clears them, so each registered handler fires at most once.
         if( this.OnCompleteDelegate != null && runCount_ == 0 )
         {
            OnCompleteDelegate op = this.OnCompleteDelegate;
            this.OnCompleteDelegate = null;

            // Sorted outside the lock below, so sorting and adding scriptlets at the same time are
            // not guarded.
            SortByPriority();

            List<ViewableScriptlet> validOffers = new List<ViewableScriptlet>();
            lock( this )
            {
               foreach( Scriptlet scriptlet in scriptlets_ )
               {
                  if( scriptlet.IsTriggered ) 
                  {
                     validOffers.Add( ViewableScriptlet.CompleteScriptletConversion(scriptlet) );
                  }
               }
            }

            // The list is built now, but the handlers are called only when the caller runs the
            // returned delegate.
            return delegate() 
                   {
                      op( validOffers ); 
                   };
         }

         return delegate(){ }; // return a no-op
      }

      private void SortByPriority()
      {
         scriptlets_.Sort( new PriorityComparerScriptlet() );
      }

      public void Dispose()
      {
         foreach( Scriptlet scriptlet in scriptlets_ )
         {
            scriptlet.Dispose();
         }
      }
   }
}
