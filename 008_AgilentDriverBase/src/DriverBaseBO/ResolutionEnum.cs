/*
 * Grades how a business object disagrees with its configuration or customization, as IMethod's
 * consistency methods return it. The four core values run from 0 to 3 as the need for user action
 * rises, so numeric comparison ranks severity.
 */
namespace Agilent.DriverBase.DriverBaseBO
{
  /// <summary>
  /// Every alias below equals one of the four core values. Aliases therefore compare equal to that
  /// value and to each other, and a switch cannot list an alias and its core value as separate
  /// cases.
  /// </summary>
  public enum ResolutionEnum
  {
    /// <summary>
    /// This is value zero, so a field of this type that was never set reads as Consistent.
    /// </summary>
    Consistent, // or inconsistent but Validatable
    /// <summary>
    /// Value 1; the many adaptation and removal aliases further down are equal to it.
    /// </summary>
    AutomaticallyResolvable,
    ManualResolutionRecommended,
    ManualResolutionRequired, // inconsistent and unvalidatable -> resolveable only manually
    // Names the driver parts use for these degrees.
    ConsistencyMaintained = Consistent, Ok = Consistent, AllRight = Consistent, None = Consistent, Compatible = Consistent,
    /// <summary>
    /// Turning one of these values back into text may give any of the names that share it, not
    /// necessarily the one written in the source.
    /// </summary>
    Adapt = AutomaticallyResolvable, AdaptToConfig = AutomaticallyResolvable, AdaptToConfiguration = AutomaticallyResolvable, AdaptValues = AutomaticallyResolvable, AdaptationRequired = AutomaticallyResolvable, AdaptedToConfiguration = AutomaticallyResolvable, Add = AutomaticallyResolvable, Adopted = AutomaticallyResolvable, AutoResolve = AutomaticallyResolvable, CanBeResolved = AutomaticallyResolvable, ClearValidFlag = AutomaticallyResolvable, CompleteRemove = AutomaticallyResolvable, Deactivate = AutomaticallyResolvable, Delete = AutomaticallyResolvable, FillWithDefaultValue = AutomaticallyResolvable, FixItByRemoving = AutomaticallyResolvable, FullDefault = AutomaticallyResolvable, Missing = AutomaticallyResolvable, MustResolve = AutomaticallyResolvable, OptionalChange = AutomaticallyResolvable, Removal = AutomaticallyResolvable, Remove = AutomaticallyResolvable, RemoveConfigAdaption = AutomaticallyResolvable, RemoveCustomization = AutomaticallyResolvable, Repair = AutomaticallyResolvable, Resolvable = AutomaticallyResolvable, ResolveInconsistencies = AutomaticallyResolvable, Resolved = AutomaticallyResolvable, SetDefault = AutomaticallyResolvable, SetInvalid = AutomaticallyResolvable, SetSpecified = AutomaticallyResolvable, ShouldBeAdapted = AutomaticallyResolvable, Substitution = AutomaticallyResolvable, ToBeDeleted = AutomaticallyResolvable,
    /// <summary>
    /// The warning and redownload names all land on value 2, between automatic repair and required
    /// manual work.
    /// </summary>
    AdaptedToConfigurationWithErrors = ManualResolutionRecommended, FixItByDownload = ManualResolutionRecommended, ModelResolve = ManualResolutionRecommended, ModifyAndReDownload = ManualResolutionRecommended, ModifyBO = ManualResolutionRecommended, ModifyConfig = ManualResolutionRecommended, ModifyMethodAndReDownload = ManualResolutionRecommended, ReDownload = ManualResolutionRecommended, RequiredChange = ManualResolutionRecommended, ResolvableWithWarning = ManualResolutionRecommended, ResolveNotBackToDefault = ManualResolutionRecommended, Warning = ManualResolutionRecommended, WarningIfNotResolved = ManualResolutionRecommended,
    CannotBeResolved = ManualResolutionRequired, Critical = ManualResolutionRequired, ErrorIfNotResolved = ManualResolutionRequired, FixItManually = ManualResolutionRequired, Invalid = ManualResolutionRequired, InvalidNoResolving = ManualResolutionRequired, NeedsUserIntervention = ManualResolutionRequired, NoResolutionPossible = ManualResolutionRequired, NotResolvable = ManualResolutionRequired, Reject = ManualResolutionRequired, Rejected_DueToConfigConflict = ManualResolutionRequired, UnableToResolve = ManualResolutionRequired, UserResolveOnLoad = ManualResolutionRequired
  }
}
