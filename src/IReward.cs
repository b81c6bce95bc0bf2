using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// Contract for anything the game can award. Rewards can nest: a list or table reward holds others
/// and a decorator wraps one. That is why GetId may return the inner reward's id, so two reward
/// objects can report the same id.
/// </summary>
public interface IReward
{
	/// <summary>
	/// Returns the rewards actually granted, which need not be this object. Per RewardType, a table
	/// grants one of its entries and a list grants its contents, so callers should use the returned
	/// list rather than this reward.
	/// </summary>
	List<IReward> Redeem();

	/// <summary>
	/// If this reward is a decorator, return the id of the inner reward; otherwise return own id.
	/// </summary>
	string GetId();

	/// <summary>
	/// The amount of this reward (e.g. 100 for 100 coins).
	/// </summary>
	int GetCount();

	/// <returns>
	/// True if reward is already full and no more can be added to this reward.
	/// </returns>
	bool IsFull();

	/// <summary>
	/// Returns true if this reward has some form of action, and can be used with parameters.
	/// </summary>
	bool CanUse();

	bool IsUserReward();

	/// <summary>
	/// Returns true if this reward can be used in the given world.
	/// </summary>
	bool IsUsableInWorld(string worldId);

	/// <summary>
	/// Return the required level to unlock this reward.
	/// </summary>
	int GetLevelRequired();

	/// <summary>
	/// Return a message to show if the player does not have enough gear or if a reward is active.
	/// </summary>
	LocalizedText GetWarningMessage();

	/// <summary>
	/// Return the reward name without quantity as presented to the user.
	/// </summary>
	LocalizedText GetTitle();

	/// <summary>
	/// Return the reward name with quantity as presented to the user, e.g. "50 Coins".
	/// </summary>
	LocalizedText GetSubTitle();

	/// <summary>
	/// Return a detailed description of the reward.
	/// </summary>
	LocalizedText GetDescription();

	/// <summary>
	/// Return a short caption for summaries/compacts, e.g. "get x Coins".
	/// </summary>
	LocalizedText GetCaption();

	/// <summary>
	/// Return a caption to be used on action buttons.
	/// This should return null if the item has no action.
	/// </summary>
	LocalizedText GetActionCaption();

	/// <summary>
	/// Returns the name of an icon. The icon object will be retrieved with Icons.Get(name).
	/// </summary>
	string GetIcon();

	/// <summary>
	/// Return a description UI component.
	/// </summary>
	GameObject GetCompactDescription();

	/// <summary>
	/// Return a dark description UI component.
	/// </summary>
	GameObject GetDarkCompactDescription();

	/// <summary>
	/// Return a regular UI artifact based on icon, title, and count.
	/// </summary>
	GameObject GetCompactView();

	/// <summary>
	/// Return a dark UI artifact based on icon, title, and count.
	/// </summary>
	GameObject GetDarkCompactView();

	/// <summary>
	/// Return an extended information view with stats and visual.
	/// </summary>
	GameObject GetExtendedView();

	/// <summary>
	/// Return a preview type view for panels - a combination of icon, stats and visual.
	/// </summary>
	GameObject GetPreviewView();

	/// <summary>
	/// Return the presentation to be showed in world.
	/// </summary>
	GameObject GetVisual();

	/// <summary>
	/// Return if this reward has an action.
	/// e.g. XP returns false; Gear returns true.
	/// </summary>
	bool HasAction();

	/// <summary>
	/// Execute the action of this reward, e.g. Gear would equip itself.
	/// </summary>
	void DoAction();

	/// <summary>
	/// Return the price of this reward, e.g. to determine its value,
	/// </summary>
	Price GetPrice();

	/// <summary>
	/// Recursively generate list of rewards actually awarded.
	/// e.g. fix reward would return itself; table or list reward would return all rewards included in the list;
	/// special reward would generate a list of rewards with all values == null (xp reward would return xp reward with count == 0).
	/// </summary>
	List<IReward> GetPotentialRewards();
}
