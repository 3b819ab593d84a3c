using Microsoft.Practices.Prism.Events;
using System;
namespace Privevex.Noah.JournalModule.Infrastructure
{
	/// <summary>
	/// Gets called,when the action object of the current view has been saved to the database.
	/// </summary>
	public class CommandDoSave : CompositePresentationEvent<DoParam> { }
	/// <summary>
	/// Gets called first and only called by the plugin.
	/// Must either be delegated to the matching vm or return
	/// <see cref="DoParam.Fail"/> to prevent sending anything
	/// to the js object.
	/// </summary>
	public class CommandDoAdd : CompositePresentationEvent<DoParam> { }
	/// <summary>
	/// Gets called,when the action object of the current view is going to be printed.
	/// </summary>
	public class CommandDoPrint : CompositePresentationEvent<DoParam> { }
	/// <summary>
	/// Gets called,when the user command 'settings' has been requested.
	/// Used to show the settings dialog.
	/// </summary>
	public class CommandDoShowSettings : CompositePresentationEvent<DoShowSettingsParam> { }
	/// <summary>
	/// Gets called,when the user command 'help' has been requested.
	/// Used to show the noah help(not plugin specific help).
	/// </summary>
	public class CommandDoShowHelp : CompositePresentationEvent<DoParam> { }
}
namespace Privevex.Noah.JournalModule.Infrastructure
{
	public class CanSetAction : CompositePresentationEvent<CanSetActionParam> { }
	public class DoSetAction : CompositePresentationEvent<DoParam<Business.NoahAction>> { }
	public class DidSetAction : CompositePresentationEvent<DidParam<Business.NoahAction>> { }
	public class DoSetActionByID : CompositePresentationEvent<DoParam<Int32>> { }
	public class DoSetActionToMostRecent : CompositePresentationEvent<DoParam> { }
	/// <summary>
	/// The message box param type is not shown; the answer the user gives travels back on it to the
	/// publisher.
	/// </summary>
	public class DoShowUnsavedDataMessageBox : CompositePresentationEvent<DoMessageBoxParam> { }
}
namespace Privevex.Noah.JournalModule.Infrastructure
{
	public class PrepareSaveAction : CompositePresentationEvent<PrepareParam> { }
	/// <summary>
	/// The Int32 goes in as the default of GetParam and a receiver may overwrite it, so the
	/// publisher reads the result from Value after publishing.
	/// </summary>
	public class DoSaveAction : CompositePresentationEvent<GetParam<Int32>> { }
	public class DidSaveAction : CompositePresentationEvent<DidParam> { }
	public class DoPrint : CompositePresentationEvent<DoParam> { }
	public class PrepareCreateNewAction : CompositePresentationEvent<PrepareParam> { }
	public class DoCreateNewAction : CompositePresentationEvent<DoParam> { }
	public class DidCreateNewAction : CompositePresentationEvent<DidParam> { }
	public class DoSetActionIsDirty : CompositePresentationEvent<DoParam<Boolean>> { }
	public class DidSetActionIsDirty : CompositePresentationEvent<DidParam> { }
	public class DoChangePatient : CompositePresentationEvent<DoParam> { }
	public class DidChangePatient : CompositePresentationEvent<DidParam> { }
	public class DidUpdatePatient : CompositePresentationEvent<DidParam> { }
	public class DoUpdateActionList : CompositePresentationEvent<DoParam> { }
	public class DoUpdateSubject : CompositePresentationEvent<DoParam<String>> { }
	public class CanAttachFiles : CompositePresentationEvent<CanParam> { }
	public class CanDetachFiles : CompositePresentationEvent<CanParam> { }
	public class DoShowArchivedActions : CompositePresentationEvent<DoParam<Boolean>> { }
	public class DoSetTextInBlob : CompositePresentationEvent<DoParam> { }
}
namespace Privevex.Noah.JournalModule.Infrastructure
{
	public class DoSetModuleAPIService : CompositePresentationEvent<IModuleAPIService> { }
	public class DoShowSettingsDialog : CompositePresentationEvent<DoParam> { }
	public class DoSetCustomMessageService : CompositePresentationEvent<IViewDialog> { }
	public class DoShowAboutBox : CompositePresentationEvent<DoParam> { }
	public class DoShowHelp : CompositePresentationEvent<DoParam> { }
	public class DoSetViewLayout : CompositePresentationEvent<DoParam<ViewLayoutEnum>> { }
	/// <summary>
	/// A receiver puts the dirty action into Value; when none does, Value keeps the default given
	/// to the constructor, which may be null.
	/// </summary>
	public class GetDirtyAction : CompositePresentationEvent<GetParam<Business.NoahAction>> { }
	public class DoSetIsSaving : CompositePresentationEvent<DoParam<Boolean>> { }
	public class DoSetDoSetIsFocusChangeAllowed : CompositePresentationEvent<DoParam<Boolean>> { }
	public class DidClose : CompositePresentationEvent<DidParam> { }
	public class DoSetModuleConfiguration : CompositePresentationEvent<DoParam<global::JournalModule.Infrastructure.ModuleConfiguration>> { }
	public class FillModuleConfiguration : CompositePresentationEvent<FillParam<global::JournalModule.Infrastructure.ModuleConfiguration>> { }
	public class DoCloseSettingsWindow : CompositePresentationEvent<DoParam> { }
	public class PrepareSwitchSettingsType : CompositePresentationEvent<PrepareParam> { }
	public class DoShowUnsavedSettingsMessageBox : CompositePresentationEvent<DoMessageBoxParam> { }
	public class DoUnsubscribeSettingsEvents : CompositePresentationEvent<DoParam> { }
	public class DoValidateWindowLocation : CompositePresentationEvent<DoParam> { }
}
namespace Privevex.Noah.JournalModule.Infrastructure
{
	public class CanInsertJournalTemplateContent : CompositePresentationEvent<CanParam> { } // from filter checkboxes in template manager window
	public class DoInsertJournalTemplateContent : CompositePresentationEvent<DoParam<JournalTemplate>> { } // from template button in edit unit and template manager window
	public class DoAddOrUpdateJournalTemplate : CompositePresentationEvent<DoParam<JournalTemplate>> { } // from add button in edit unit or edit button in template manager window
	public class DoDeleteJournalTemplate : CompositePresentationEvent<DoParam<JournalTemplate>> { } // from delete button in template manager window
	/// <summary>
	/// Uses DoParam although it reports something already done, so receivers could still mark it
	/// handled or failed.
	/// </summary>
	public class DidAddUpdateOrDeleteJournalTemplate : CompositePresentationEvent<DoParam> { } // from edit unit or template manager window
}
namespace Privevex.Noah.JournalModule.Infrastructure
{
	/// <summary>
	/// The language answer comes back through Value; if no receiver sets it, the publisher gets
	/// back the default it passed in.
	/// </summary>
	public class GetLanguage : CompositePresentationEvent<GetParam<Int32>> { }
	public class DoChangeLanguage : CompositePresentationEvent<DoParam<Int32>> { }
}
namespace Privevex.Noah.JournalModule.Infrastructure
{
	/// <summary>
	/// Used because at this moment
	/// there is(as on September 23, 2014) no
	/// way to get the params when delegating events
	/// </summary>
	public class CanParam
	{
		/// <summary>
		/// Can starts true and Cant only ever clears it, so any single receiver can refuse and the
		/// publisher sees the refusal after all receivers ran; with no receivers the answer is
		/// true.
		/// </summary>
		public Boolean Can { get; private set; }
		public CanParam() { Can = true; }
		/// <summary>
		/// There is no matching call to allow again, so the refusal is final for the object.
		/// </summary>
		public void Cant() { Can = false; }
	}
	/// <summary>
	/// Used because at this moment
	/// there is(as on September 23, 2014) no
	/// way to get the params when delegating events
	/// </summary>
	public class CanParam<T> : CanParam
	{
		public T Value { get; private set; }
		/// <summary>
		/// Unlike the other generic params, this constructor leaves Can at true through the base
		/// constructor, so the value is passed along and the answer still defaults to allowed.
		/// </summary>
		public CanParam(T value) { Value = value; }
	}
	/// <summary>
	/// Used because at this moment
	/// there is(as on September 23, 2014) no
	/// way to get the params when delegating events
	/// </summary>
	public class DoParam
	{
		/// <summary>
		/// Handled starts false and Success starts true, so a DoParam that no receiver touched
		/// looks like a successful but unhandled request; publishers must check Handled to tell
		/// those apart.
		/// </summary>
		public Boolean Handled { get; private set; }
		public Boolean Success { get; private set; }
		public DoParam() { Success = true; }
		public void MarkAsHandled() { Handled = true; }
		/// <summary>
		/// Once called, Success stays false for the rest of the publish, since no member sets it
		/// back to true; later receivers cannot undo an earlier failure.
		/// </summary>
		public void Fail() { Success = false; }
	}
	/// <summary>
	/// Used because at this moment
	/// there is(as on September 23, 2014) no
	/// way to get the params when delegating events
	/// </summary>
	public class DoParam<T> : DoParam
	{
		public T Value { get; private set; }
		public DoParam(T value) { Value = value; }
	}
	/// <summary>
	/// Used because at this moment
	/// there is(as on September 23, 2014) no
	/// way to get the params when delegating events
	/// </summary>
	public class PrepareParam : DoParam
	{
		/// <summary>
		/// Adds no members, so a receiver that calls Fail here is how a prepare step refuses; the
		/// distinct type only keeps prepare events apart from do events.
		/// </summary>
		public PrepareParam() { }
	}
	/// <summary>
	/// Used because at this moment
	/// there is(as on September 23, 2014) no
	/// way to get the params when delegating events
	/// </summary>
	public class DidParam
	{
		/// <summary>
		/// Carries no flags; receivers of a did event cannot report back, they are only told
		/// something already happened.
		/// </summary>
		public DidParam() { }
	}
	/// <summary>
	/// Used because at this moment
	/// there is(as on September 23, 2014) no
	/// way to get the params when delegating events
	/// </summary>
	public class DidParam<T> : DidParam
	{
		public T Value { get; private set; }
		public DidParam(T value) { Value = value; }
	}
	/// <summary>
	/// Used because at this moment
	/// there is(as on September 23, 2014) no
	/// way to get the params when delegating events
	/// </summary>
	public class GetParam<T> : DoParam
	{
		/// <summary>
		/// Value has a public setter so receivers can write their answer back; it starts as the
		/// default passed to the constructor, so with no subscriber the publisher reads that
		/// default unchanged.
		/// </summary>
		public T Value { get; set; }
		public GetParam(T defaultValue) { Value = defaultValue; }
	}
}
