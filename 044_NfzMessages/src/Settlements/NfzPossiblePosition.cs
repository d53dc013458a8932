/*
 * Describes one candidate position for a settlement. It joins a settlements set, product unit,
 * plan position, package data and monthly plan, and derives prices, weight, info and validation
 * display from them. A null or empty ValidationText means the position is possible; any text marks
 * it impossible and shows a red flag. IsMatchedText filters candidates by product unit and
 * settlements set code or name. Several getters read _productUnit or _settlementsSet without null
 * checks, so both must be assigned first.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using renneMex.Icons;
using renneMex.Resources.Properties;
using NfzMessages.Contracts;
using NfzMessages.Jgp;

namespace NfzMessages.Settlements
{
	public class NfzPossiblePosition
	{
		private NfzSettlementsSet _settlementsSet;
		private NfzProductUnit _productUnit;
		private NfzPositionOfPlan _positionOfPlan;
		private List<NfzJgpCondition> _conditions;
		private List<NfzIcd9> _icds9;
		private List<NfzIcd10> _icds10;
		private NfzPackagePosition _packagePosition;
		private NfzPackage _package;
		private NfzMonthPlan _monthlyPlan;
		private string _validationText;
		private int _contractID;
		private int _suggestedWeight;

		public NfzSettlementsSet SettlementsSet
		{
			get { return _settlementsSet; }
			set { _settlementsSet = value; }
		}

		public string SettlementsSetCode
		{
			get { return _settlementsSet.Code; }
		}

		public string SettlementsSetName
		{
			get { return _settlementsSet.Name; }
		}

		public string ProductUnitName
		{
			get { return _productUnit.Name; }
		}

		public string ProductUnitCode
		{
			get { return _productUnit.Code; }
		}

		/// <summary>
		/// Returns null if the plan, its contract price or the package position is missing.
		/// Otherwise it returns contract price times effective weight, rounded to 4 decimals with
		/// decimal Math.Round's default banker's rounding. For example, 7 × 0.123456 = 0.864192
		/// gives 0.8642.
		/// </summary>
		public decimal? PositionPrice
		{
			get
			{
				if (_monthlyPlan == null) return null;
				if (_monthlyPlan.ContractPrice == null) return null;
				if (_packagePosition == null) return null;

				return Math.Round(_monthlyPlan.ContractPrice.Value*_packagePosition.EffectiveWeight, 4);
			}
		}

		/// <summary>
		/// The unweighted contract price, null when the plan or its price is missing.
		/// </summary>
		public decimal? ProductUnitPrice
		{
			get
			{
				if (_monthlyPlan == null) return null;
				if (_monthlyPlan.ContractPrice == null) return null;

				return _monthlyPlan.ContractPrice.Value;
			}
		}

		/// <summary>
		/// Null without a package position, even for AOSGrouper units. With one, AOSGrouper units
		/// use the product unit's own weight and every other type uses the package position's
		/// effective weight.
		/// </summary>
		public decimal? ProductUnitWeight
		{
			get
			{
				if (_packagePosition == null) return null;

				if (_productUnit.Type == NfzProductUnit.ProductUnitType.AOSGrouper)
					return _productUnit.Weight;
				return _packagePosition.EffectiveWeight;
			}
		}

		public NfzProductUnit ProductUnit
		{
			get { return _productUnit; }
			set { _productUnit = value; }
		}

		public List<NfzJgpCondition> Conditions
		{
			get { return _conditions; }
			set { _conditions = value; }
		}

		public List<NfzIcd9> Icds9
		{
			get { return _icds9; }
			set { _icds9 = value; }
		}

		public List<NfzIcd10> Icds10
		{
			get { return _icds10; }
			set { _icds10 = value; }
		}

		public NfzPackagePosition PackagePosition
		{
			get { return _packagePosition; }
			set { _packagePosition = value; }
		}

		public NfzPackage Package
		{
			get { return _package; }
			set { _package = value; }
		}

		public NfzMonthPlan MonthlyPlan
		{
			get { return _monthlyPlan; }
			set { _monthlyPlan = value; }
		}

		public Image InfoImage
		{
			get
			{
				// Treats a null or whitespace-only Info as absent and shows the empty image.
				if (!string.IsNullOrEmpty((Info ?? string.Empty).Trim()))
					return Resources.Symbol_Information;
				return Resources.empty;
			}
		}

		public string Info
		{
			get { return _productUnit.Info; }
		}

		public Image ValidationImage
		{
			get
			{
				if (string.IsNullOrEmpty(_validationText)) return MPIcons.Status_Flag_Green;
				return MPIcons.Status_Flag_Red;
			}
		}

		public string ValidationText
		{
			get { return _validationText; }
			set { _validationText = value; }
		}

		/// <summary>
		/// Same test as ValidationImage, so the green flag and Possible are true together.
		/// </summary>
		public bool Possible
		{
			get { return string.IsNullOrEmpty(_validationText); }
		}

		public int ContractId
		{
			get { return _contractID; }
			set { _contractID = value; }
		}

		public NfzPositionOfPlan PositionOfPlan
		{
			get { return _positionOfPlan; }
			set { _positionOfPlan = value; }
		}

		public int SuggestedWeight
		{
			get { return _suggestedWeight; }
			set { _suggestedWeight = value; }
		}

		/// <summary>
		/// Null or empty text matches every candidate. Otherwise the text is trimmed and
		/// lower-cased, then tested as a substring of four strings in turn, stopping at the first
		/// match. For example, " ABC " becomes "abc" and matches a code "XABCY". A null among the
		/// strings it reaches throws.
		/// </summary>
		public bool IsMatchedText(string text)
		{
			if (string.IsNullOrEmpty(text)) return true;

			text = text.Trim().ToLower();

			return _productUnit.Code.ToLower().Contains(text)
				|| _productUnit.Name.ToLower().Contains(text)
				|| _settlementsSet.Code.ToLower().Contains(text)
				|| _settlementsSet.Name.ToLower().Contains(text);
		}
	}
}
