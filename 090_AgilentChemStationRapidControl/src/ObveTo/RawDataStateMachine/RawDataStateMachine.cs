/*
 * Tracks raw-data acquisition with a state pattern. The machine creates one instance of each
 * state, holds the current one, and passes each start, stop or abort call to it. The base state
 * returns false and changes nothing, so only three calls succeed: start from Ready to Aquiring,
 * abort from Aquiring to AbortAquiring, and stop from AbortAquiring to NotAquiring.
 * NotAquiringState overrides nothing, so every call returns false there until Reset.
 */
namespace Agilent.ChemStation.RapidControl.ObveTo.RawDataStateMachine
{
    public abstract class RawDataState
    {

        protected RawdataStatemachine rawdataStatemachine;

        public RawDataState(RawdataStatemachine rawdataStatemachine)
        {
            this.rawdataStatemachine = rawdataStatemachine;
        }

        /// <summary>
        /// Default for calls a state does not accept: returns false and leaves the machine's state
        /// unchanged.
        /// </summary>
        public virtual bool AbortAquiring()
        {
            return false;
        }

        public virtual bool StartAquiring()
        {
            return false;
        }

        public virtual bool StopAquiring()
        {
            return false;
        }
    }

    public class RawdataStatemachine
    {
        private readonly AbortAquiringState abortAquiringState;
        private readonly AquiringState aquiringState;
        private readonly NotAquiringState notAquiringState;
        private readonly ReadyState readyState;

        private RawDataState previousState;
        private RawDataState state;

        /// <summary>
        /// The states must exist before Reset, because Reset assigns readyState.
        /// </summary>
        public RawdataStatemachine()
        {
            readyState = new ReadyState(this);
            aquiringState = new AquiringState(this);
            notAquiringState = new NotAquiringState(this);
            abortAquiringState = new AbortAquiringState(this);

            Reset();
        }

        public bool AbortAquiring()
        {
            return state.AbortAquiring();
        }

        public AbortAquiringState GetAbortAquiringState()
        {
            return abortAquiringState;
        }

        public AquiringState GetAquiringState()
        {
            return aquiringState;
        }

        public NotAquiringState GetNotAquiringState()
        {
            return notAquiringState;
        }

        public RawDataState GetPreviousState()
        {
            return previousState;
        }

        /// <summary>
        /// Sets the current state back to Ready without touching previousState, so GetPreviousState
        /// still reports the state from before the last SetState.
        /// </summary>
        public void Reset()
        {
            state = readyState;
        }

        /// <summary>
        /// Records the outgoing state before switching.
        /// </summary>
        public void SetState(RawDataState newState)
        {
            previousState = state;
            state = newState;
        }

        /// <summary>
        /// Returns true only from Ready. A second start while in Aquiring returns false, because
        /// AquiringState does not override StartAquiring.
        /// </summary>
        public bool StartAquiring()
        {
            return state.StartAquiring();
        }

        public bool StopAquiring()
        {
            return state.StopAquiring();
        }
    }

    public class NotAquiringState: RawDataState
    {
        public NotAquiringState(RawdataStatemachine rawdataStatemachine) : base(rawdataStatemachine)
        {
        }
    }


    class ReadyState : RawDataState
    {
        public ReadyState(RawdataStatemachine rawdataStatemachine)
            : base(rawdataStatemachine)
        { }

        public override bool StartAquiring()
        {
            rawdataStatemachine.SetState(rawdataStatemachine.GetAquiringState());
            return true;
        }
    }

    public class AquiringState: RawDataState
    {
        public AquiringState(RawdataStatemachine rawdataStatemachine)
            : base(rawdataStatemachine)
        { }

        public override bool AbortAquiring()
        {
            rawdataStatemachine.SetState(rawdataStatemachine.GetAbortAquiringState());
            return true;
        }
    }

    public class AbortAquiringState: RawDataState
    {
        public AbortAquiringState(RawdataStatemachine rawdataStatemachine)
            : base(rawdataStatemachine)
        { }

        /// <summary>
        /// Stop succeeds only after an abort; StopAquiring called in Aquiring falls back to the
        /// base and returns false.
        /// </summary>
        public override bool StopAquiring()
        {
            rawdataStatemachine.SetState(rawdataStatemachine.GetNotAquiringState());
            return true;
        }
    }
}
