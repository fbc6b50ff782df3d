/*
 * Merges statistics entries from another user-settings file into the current user's settings. A
 * separate UsersettingsManager in merge mode loads the file, and each of its entries is matched by
 * entryHash against the shared instance's list, taking the first match. Entries neither deleted
 * nor dirty are ignored, as are deleted entries without a match. An exception is shown in a
 * message box, and changes made before it stay.
 */
using System;
using System.Windows.Forms;

namespace CoachLib
{
	public class mycSynchronization
	{
		public static void Synchronize(string usManPath)
		{
			try
			{
				UsersettingsManager usManager = UsersettingsManager.GetInstance();
				UsersettingsManager mergeU = new UsersettingsManager();
				mergeU.mergeMode=true;
				mergeU.openUserSettingsXML(usManPath);
				foreach(StatisticsEntry mergeEntry in mergeU.mergeUs.statistics)
				{
					StatisticsEntry exists=null;
					foreach(StatisticsEntry se in usManager.US.statistics){
						if(mergeEntry.entryHash == se.entryHash)
						{
							exists=se;
							break;
						}
					}
					// A deleted entry with a match is removed, and stays removed even if it is
					// also dirty.
					if(mergeEntry.deleted && exists!=null) usManager.US.statistics.Remove(exists);
					else if(mergeEntry.dirty && exists!=null)
					{
						// Copies the fields in place, keeping the existing entryHash and userhash.
						int index=usManager.US.statistics.IndexOf(exists);
						exists.dateadded = mergeEntry.dateadded;
						exists.dateTo = mergeEntry.dateTo;
						exists.exercisehash = mergeEntry.exercisehash;
						exists.exercisename = mergeEntry.exercisename;
						exists.notes = mergeEntry.notes;
						exists.Type = mergeEntry.Type;
						exists.value = mergeEntry.value;
						usManager.US.statistics[index]=exists;
					}
					else if(mergeEntry.dirty)
					{
						// A dirty entry with no match is added as a new one under its own entryHash.
						StatisticsEntry newse = new StatisticsEntry();
						newse.entryHash = mergeEntry.entryHash;
						newse.dateadded = mergeEntry.dateadded;
						newse.dateTo = mergeEntry.dateTo;
						newse.exercisehash = mergeEntry.exercisehash;
						newse.exercisename = mergeEntry.exercisename;
						newse.notes = mergeEntry.notes;
						newse.Type = mergeEntry.Type;
						// Takes the current user's hash, not one from the merged entry.
						newse.userhash = usManager.US.Hash;
						newse.value = mergeEntry.value;
						usManager.US.statistics.Add(newse);
					}
				}
			}
			catch(Exception e)
			{
				MessageBox.Show(e.Message);
			}

		}
	}
}
