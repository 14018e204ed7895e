/*
 * Builds a name-keyed registry of troubleshooters from files ending in .troubleshooter under a
 * fixed folder tree. The first LoadAllTroubleshooters call counts each file and queues its parse
 * on the main controller's asynchronous queue. The stored callback runs when that count returns to
 * zero, and later calls run their callback at once. Each newly registered file gets a watcher
 * whose callback queues that file again.
 */
using System;
using System.Collections.Generic;
using meldanix.models.scriptlet.external;
using System.IO;
using System.Text.RegularExpressions;
using meldanix.helpers.externalinterfaces;
using meldanix.models.scriptlet.loader;

namespace meldanix.models.scriptlet.troubleshooter
{
  internal class Loader
  {
    public void LoadAllTroubleshooters(OnCompleteDelegate onComplete)
    {
      // This overload always hands its callback an empty list.
      LoadAllTroubleshooters(() =>
      {
        List<ViewableScriptlet> list = new List<ViewableScriptlet>();
        onComplete(list);
      });
    }

    public void LoadAllTroubleshooters(ExecuteOperationDelegate onComplete)
    {
      // Holding mutex_ for the whole walk makes queued LoadFile calls on other threads wait, so
      // the pending count cannot reach zero before every file is counted.
      lock (mutex_)
      {
        if (!hasBeenLoaded_)
        {
          hasBeenLoaded_ = true;
          onComplete_ = onComplete;
          LoadDirectory(".\\scriptlets\\solutions\\troubleshooters");
        }
        else if (onComplete != null)
          onComplete();
      }
    }

    public void LoadDirectory(string directory)
    {
      var fileList = Directory.GetFiles(directory);
      // Example: "x\a.troubleshooter" matches, while "a.troubleshooter.bak" does not.
      Regex troubleshooterFiles = new Regex(".*[.]troubleshooter$");
      foreach (string file in fileList)
        if (troubleshooterFiles.IsMatch(file))
          LoadFileAsync(file);

      string[] subdirectoryList = Directory.GetDirectories(directory);
      foreach (string subdirectory in subdirectoryList)
        LoadDirectory(subdirectory);
    }

    public Troubleshooter GetLoadedTroubleshooter(string name)
    {
      lock (mutex_)
      {
        if (allTroubleshooters_.ContainsKey(name))
          return allTroubleshooters_[name];
        else
          throw new ApplicationException("Troubleshooter loader does not have the troubleshooter named " + name);
      }
    }

    private void LoadFileAsync(string path)
    {
      unloadedCount_ += 1;
      MainControllerStorage.Get.QueueAsynchronousProcess(() =>
      {
        LoadFile(path);
      });
    }

    private void LoadFile(string path)
    {
      lock (mutex_)
      {
        try
        {
          Reader reader = new Reader(path);

          Troubleshooter troubleshooter;
          // A name that is already registered, whether from a watcher reload or from another file
          // with the same name, updates that instance and adds no new watcher.
          if (allTroubleshooters_.ContainsKey(reader.Name))
          {
            troubleshooter = allTroubleshooters_[reader.Name];
            troubleshooter.Reload(reader);
          }
          else
          {
            troubleshooter = new Troubleshooter(reader);
            if (allTroubleshooters_.ContainsKey(troubleshooter.Name))
              throw new ApplicationException("Multiple Troubleshooters named " + troubleshooter.Name + " exist.");
            allTroubleshooters_.Add(troubleshooter.Name, troubleshooter);
            FileWatcher.Create(
              path,
              () => LoadFileAsync(path));
          }
        }
        finally
        {
          // Runs even when parsing throws, so a bad file still counts as finished; the callback is
          // cleared so watcher reloads never call it again.
          unloadedCount_ -= 1;
          if (unloadedCount_ == 0 && onComplete_ != null)
          {
            onComplete_();
            onComplete_ = null;
          }
        }
      }
    }

    private object mutex_ = new object();
    private bool hasBeenLoaded_ = false;
    private Dictionary<string, Troubleshooter> allTroubleshooters_ = new Dictionary<string, Troubleshooter>();

    private int unloadedCount_ = 0;
    private ExecuteOperationDelegate onComplete_;
  }
}
