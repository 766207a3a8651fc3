// Stand-in for a register of the core: numbered objects, with a reader/writer lock.
using System;
using System.Collections.Generic;
using System.Threading;

namespace Agilent.ChemStation.Util.DopFacade
{
    public partial class Reg
    {
        private readonly List<Obj> objects = new List<Obj>();
        private readonly ReaderWriterLockSlim registerLock = new ReaderWriterLockSlim(LockRecursionPolicy.SupportsRecursion);

        public Reg(string name)
        {
            Name = name;
        }

        public string Name { get; private set; }

        /// <summary>The object at the 1-based index; one that does not exist past the last.</summary>
        public Obj obj(int index)
        {
            lock (objects)
            {
                return index >= 1 && index <= objects.Count ? objects[index - 1] : Obj.Missing();
            }
        }

        public void AddObj(Obj obj)
        {
            lock (objects)
            {
                objects.Add(obj);
            }
        }

        /// <summary>Waits until the register can be locked for reading or writing; 1 when it is locked.</summary>
        public int Lock(bool forWrite)
        {
            if (forWrite)
            {
                registerLock.EnterWriteLock();
            }
            else
            {
                registerLock.EnterReadLock();
            }
            return 1;
        }

        public void Unlock()
        {
            if (registerLock.IsWriteLockHeld)
            {
                registerLock.ExitWriteLock();
            }
            else if (registerLock.IsReadLockHeld)
            {
                registerLock.ExitReadLock();
            }
        }
    }
}
