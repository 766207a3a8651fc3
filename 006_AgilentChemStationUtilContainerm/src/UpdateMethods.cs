/*
 * Copies the methods a sequence refers to into a result folder and rewrites the sequence to point
 * at the copies. Container_UpdateMethods walks both sequence tables of the _sequence register and
 * decides for each row whether to copy, using the sequence type and method timestamps. Each copy
 * is recorded in SeqMethods of the seqmth register as source path, original name and destination
 * name. GetUniqueDestMethod keeps destination names distinct, IsDestinationMethodOlder compares
 * timestamps, and CopyDir copies, after which the host runs VC_UpdateMethods.
 */
using System;

using Agilent.ChemStation.Util.DopFacade;
using Agilent.ChemStation.Util.CpProxyLib;
using Agilent.ChemStation.hpcoreApi;
using Agilent.ChemStation.IO;

namespace Agilent.ChemStation.Util.Containermigration
{
    class UpdateMethods
    {
        /// <summary>
        /// Reassigned at the start of every Container_UpdateMethods call and shared by all callers.
        /// </summary>
        internal static HpCore hpcore;

        private UpdateMethods()
        {
        }

        /// <summary>
        /// Returns methodName if no DestMethod row matches it, ignoring case; otherwise it tries
        /// methodName_1, methodName_2 and so on, rescanning every row after each change. Example:
        /// with ABC and abc_1 taken, the result is ABC_2.
        /// </summary>
        private static string GetUniqueDestMethod(Tab t_seqmethods, string methodName)
        {
            string destName = methodName;
            int suffix = 1;
            bool taken = true;
            while (taken)
            {
                taken = false;
                for (int r = 1; r <= t_seqmethods.Rows; r++)
                {
                    if (String.Compare(destName, (string)t_seqmethods[r, "DestMethod"], StringComparison.OrdinalIgnoreCase) == 0)
                    {
                        taken = true;
                        destName = methodName + "_" + suffix.ToString(System.Globalization.CultureInfo.InvariantCulture);
                        suffix++;
                        break;
                    }
                }
            }
            return destName;
        }

        /// <summary>
        /// DoNotCopy skips the row; CopyIfItDoesNotExist copies only when the method has no
        /// SeqMethods row yet; ForceCopy also recopies over an existing destination.
        /// </summary>
        enum CopyMode
        {
            DoNotCopy,
            CopyIfItDoesNotExist,
            ForceCopy
        }

        /// <summary>
        /// True only when both folders, each formed by appending .M, exist and the source was
        /// written later; a missing folder on either side gives false.
        /// </summary>
        internal static bool IsDestinationMethodOlder(string sourcedir, string destdir)
        {
            bool ret = false;

            string sourceMethodDir = sourcedir + ".M";
            string destMethodDir = destdir + ".M";

            if (System.IO.Directory.Exists(sourceMethodDir) && System.IO.Directory.Exists(destMethodDir))
            {
                CSMethodDocumentInfo info = new CSMethodDocumentInfo(sourcedir + ".M");
                CSMethodDocumentInfo infodest = new CSMethodDocumentInfo(destdir + ".M");
                if (info.LastWriteTimeUtc > infodest.LastWriteTimeUtc)
                {
                    ret = true;
                }
            }
            return ret;
        }

        /// <summary>
        /// Same comparison, but each folder is the directory plus methodname plus .M; for example,
        /// C:\Pool and ABC give C:\Pool\ABC.M.
        /// </summary>
        internal static bool IsDestinationMethodOlder(string sourcedir, string destdir, string methodname)
        {
            bool ret = false;

            string sourceMethodDir = System.IO.Path.Combine(sourcedir, methodname + ".M");
            string destMethodDir = System.IO.Path.Combine(destdir, methodname + ".M");

            if (System.IO.Directory.Exists(sourceMethodDir) && System.IO.Directory.Exists(destMethodDir))
            {
                CSMethodDocumentInfo info = new CSMethodDocumentInfo(sourceMethodDir);
                CSMethodDocumentInfo infodest = new CSMethodDocumentInfo(destMethodDir);
                if (info.LastWriteTimeUtc > infodest.LastWriteTimeUtc)
                {
                    ret = true;
                }
            }
            return ret;
        }

        public static void Container_UpdateMethods(string currentMethodPool, string resultPath)
        {
            int idx = 0;
            hpcore = HpCore.getInstance();

            using (RegLib rl_sequence = new RegLib(hpcore.hRegLibId))
            {
                Reg r_sequence = rl_sequence.reg("_sequence");
                Reg r_seqparm = rl_sequence.reg("seqmth");
                // SeqType steers the rules below: type 1 enables timestamp-based forced recopies,
                // and type 2 leaves methods given without a path alone.
                int seqType = (int)r_sequence[1].tab("SeqParm").hdr("SeqType").Value;

                Tab t_seqmethods = r_seqparm[1].tab("SeqMethods");

                // Both seqtable1 and seqtable2 are handled identically, with rows counted from 1.
                for (int tableindex = 1; tableindex <= 2; ++tableindex)
                {
                    string seqTable = "seqtable" + Convert.ToString(tableindex, System.Globalization.CultureInfo.InvariantCulture);
                    for (int row = 1; row <= (r_sequence[1].tab(seqTable).Rows); row++)
                    {
                        string seqMethod = (string)r_sequence[1].tab(seqTable)[row, "Method"];
                        string originalMethodPath;
                        string methodName;
                        string methodPath;

                        CopyMode copymode = CopyMode.DoNotCopy;

                        // Splits at the last backslash: C:\Methods\ABC gives name ABC and path
                        // C:\Methods, while a bare ABC gets an empty path and is resolved against
                        // currentMethodPool. A trailing backslash leaves an empty name, and the
                        // row is skipped.
                        if (seqMethod.Contains("\\"))
                        {
                            methodName = seqMethod.Substring(seqMethod.LastIndexOf("\\", StringComparison.OrdinalIgnoreCase) + 1);
                            methodPath = seqMethod.Substring(0, seqMethod.LastIndexOf("\\", StringComparison.OrdinalIgnoreCase));
                            originalMethodPath = seqMethod;
                        }
                        else
                        {
                            methodName = seqMethod;
                            methodPath = "";
                            originalMethodPath = "";
                        }

                        if (string.IsNullOrEmpty(methodName) == false)
                        {
                            if (string.IsNullOrEmpty(methodPath))
                            {
                                if (seqType != 2)
                                {
                                    idx = 0;
                                    // Looks for an earlier record by bare name in OrigMethod; idx
                                    // 0 means none was found.
                                    for (int innerrow = 1; innerrow <= t_seqmethods.Rows; innerrow++)
                                    {
                                        string origMethod = (string)t_seqmethods[innerrow, "OrigMethod"];
                                        if (String.Compare(methodName, origMethod, StringComparison.OrdinalIgnoreCase) == 0)
                                        {
                                            idx = innerrow;
                                            break;
                                        }
                                    }

                                    // The pool path becomes both the copy source and the key for
                                    // the MethodPath lookup; if its .M folder is absent the mode
                                    // stays DoNotCopy.
                                    originalMethodPath = System.IO.Path.Combine(currentMethodPool, methodName);

                                    // check whether the method is available in sequence methods pool
                                    if (System.IO.Directory.Exists(originalMethodPath + ".M"))
                                    {
                                        // A known method is recopied only for type 1 when the pool
                                        // copy is newer than resultPath\name.M; an unknown one is
                                        // copied.
                                        if (idx > 0)  // Yes, so check whether the Result method is older
                                        {
                                            if (seqType == 1)
                                            {
                                                if (IsDestinationMethodOlder(currentMethodPool, resultPath, methodName))
                                                {
                                                    copymode = CopyMode.ForceCopy;
                                                }
                                            }
                                        }
                                        else // no, so copy it
                                        {
                                            copymode = CopyMode.CopyIfItDoesNotExist;
                                        }
                                    }
                                }
                            }
                            else
                            {
                                // A path-qualified method qualifies when its .M folder exists;
                                // with type 1 and a source newer than resultPath\name.M it becomes
                                // ForceCopy.
                                if (System.IO.Directory.Exists(originalMethodPath + ".M"))
                                {
                                    copymode = CopyMode.CopyIfItDoesNotExist;
                                }

                                if (seqType == 1)
                                {
                                    if (IsDestinationMethodOlder(originalMethodPath, System.IO.Path.Combine(resultPath, methodName)))
                                    {
                                        copymode = CopyMode.ForceCopy;
                                    }
                                }
                            }
                            if (copymode != CopyMode.DoNotCopy)
                            {
                                // This lookup keys on the full source path, so the same name from
                                // two folders gets two rows and two destination names.
                                idx = 0;
                                for (int innerrow = 1; innerrow <= t_seqmethods.Rows; innerrow++)
                                {
                                    string methodpath = (string)t_seqmethods[innerrow, "MethodPath"];
                                    if (String.Compare(originalMethodPath, methodpath, StringComparison.OrdinalIgnoreCase) == 0)
                                    {
                                        idx = innerrow;
                                        break;
                                    }
                                }

                                // An existing row under CopyIfItDoesNotExist copies nothing and
                                // only repoints the sequence row.
                                if (idx > 0)
                                {
                                    // exists
                                    if (copymode == CopyMode.ForceCopy)
                                    {
                                        // Copies into the recorded DestMethod folder, then has the
                                        // command processor looked up as CP2 run VC_UpdateMethods
                                        // with the result path and the source path, both quoted.
                                        staticmethods.CopyDir(originalMethodPath + ".M", System.IO.Path.Combine(resultPath, t_seqmethods[idx, "DestMethod"] + ".M"));

                                        using (CpProxy method_msgSender = new CpProxy(CpProxy.GetCpHandle(hpcore.hwndChemTop, "CP2")))
                                        {
                                            method_msgSender.Execute("VC_UpdateMethods \"" + resultPath + "\" ,\"" + originalMethodPath + "\"", true);
                                        }
                                    }

                                    // The sequence row now names the destination method instead of
                                    // the original path.
                                    r_sequence[1].tab(seqTable)[row, "method"] = t_seqmethods[idx, "DestMethod"];
                                }
                                else
                                {
                                    // does not exist
                                    int newrow = (t_seqmethods.Rows) + 1;
                                    string destMethod = GetUniqueDestMethod(t_seqmethods, methodName);
                                    t_seqmethods.AddRows(1);
                                    t_seqmethods[newrow, "MethodPath"] = originalMethodPath;
                                    t_seqmethods[newrow, "OrigMethod"] = methodName;
                                    t_seqmethods[newrow, "DestMethod"] = destMethod;

                                    // Copy, host notification and sequence update follow the
                                    // forced-copy steps, using the new row.
                                    staticmethods.CopyDir(originalMethodPath + ".M", System.IO.Path.Combine(resultPath, t_seqmethods[newrow, "DestMethod"] + ".M"));

                                    using (CpProxy method_msgSender = new CpProxy(CpProxy.GetCpHandle(hpcore.hwndChemTop, "CP2")))
                                    {
                                        method_msgSender.Execute("VC_UpdateMethods \"" + resultPath + "\" ,\"" + originalMethodPath + "\"", true);
                                    }

                                    r_sequence[1].tab(seqTable)[row, "method"] = t_seqmethods[newrow, "DestMethod"];
                                }
                            }
                        }
                    }
                }
            }
        }
    }
}
