using System;
using System.Data;
using System.Data.OleDb;
using System.IO.Ports;
using System.Text.RegularExpressions; // for the regx 
using System.Windows.Forms ;


namespace P
{
	public partial class DS : System.Data.DataSet
	{

		public partial class T_UntersuchungenKKSP_2005Row : System.Data.DataRow
		{
			
		public double S_GesamteLänge {
			get {
						try {
							return ((double)(this[this.tableT_UntersuchungenKKSP_2005.S_GesamteLängeColumn]));
						}
						catch (global::System.InvalidCastException e) {
							throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
						}
					}
					set {
						this[this.tableT_UntersuchungenKKSP_2005.S_GesamteLängeColumn] = value;
					}
		}
		
		public string S_Feld1Label {
					get {
						try {
							return ((string)(this[this.tableT_UntersuchungenKKSP_2005.S_Feld1LabelColumn]));
						}
						catch (global::System.InvalidCastException e) {
							throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
						}
					}
					set {
						this[this.tableT_UntersuchungenKKSP_2005.S_Feld1LabelColumn] = value;
					}
		}
		public string S_Feld1Text {
					get {
						try {
							return ((string)(this[this.tableT_UntersuchungenKKSP_2005.S_Feld1TextColumn]));
						}
						catch (global::System.InvalidCastException e) {
							throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
						}
					}
					set {
						this[this.tableT_UntersuchungenKKSP_2005.S_Feld1TextColumn] = value;
					}
		}
		public string S_Feld2Label {
					get {
						try {
							return ((string)(this[this.tableT_UntersuchungenKKSP_2005.S_Feld2LabelColumn]));
						}
						catch (global::System.InvalidCastException e) {
							throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
						}
					}
					set {
						this[this.tableT_UntersuchungenKKSP_2005.S_Feld2LabelColumn] = value;
					}
		}
		public string S_Feld2Text {
					get {
						try {
							return ((string)(this[this.tableT_UntersuchungenKKSP_2005.S_Feld2TextColumn]));
						}
						catch (global::System.InvalidCastException e) {
							throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
						}
					}
					set {
						this[this.tableT_UntersuchungenKKSP_2005.S_Feld2TextColumn] = value;
					}
		}
		public string S_Feld3Label {
					get {
						try {
							return ((string)(this[this.tableT_UntersuchungenKKSP_2005.S_Feld3LabelColumn]));
						}
						catch (global::System.InvalidCastException e) {
							throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
						}
					}
					set {
						this[this.tableT_UntersuchungenKKSP_2005.S_Feld3LabelColumn] = value;
					}
		}
		public string S_Feld3Text {
					get {
						try {
							return ((string)(this[this.tableT_UntersuchungenKKSP_2005.S_Feld3TextColumn]));
						}
						catch (global::System.InvalidCastException e) {
							throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
						}
					}
					set {
						this[this.tableT_UntersuchungenKKSP_2005.S_Feld3TextColumn] = value;
					}
		}
		public string S_Feld4Label {
					get {
						try {
							return ((string)(this[this.tableT_UntersuchungenKKSP_2005.S_Feld4LabelColumn]));
						}
						catch (global::System.InvalidCastException e) {
							throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
						}
					}
					set {
						this[this.tableT_UntersuchungenKKSP_2005.S_Feld4LabelColumn] = value;
					}
		}
		public string S_Feld4Text {
					get {
						try {
							return ((string)(this[this.tableT_UntersuchungenKKSP_2005.S_Feld4TextColumn]));
						}
						catch (global::System.InvalidCastException e) {
							throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
						}
					}
					set {
						this[this.tableT_UntersuchungenKKSP_2005.S_Feld4TextColumn] = value;
					}
		}
		public string S_Feld5Label {
					get {
						try {
							return ((string)(this[this.tableT_UntersuchungenKKSP_2005.S_Feld5LabelColumn]));
						}
						catch (global::System.InvalidCastException e) {
							throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
						}
					}
					set {
						this[this.tableT_UntersuchungenKKSP_2005.S_Feld5LabelColumn] = value;
					}
		}
		public string S_Feld5Text {
					get {
						try {
							return ((string)(this[this.tableT_UntersuchungenKKSP_2005.S_Feld5TextColumn]));
						}
						catch (global::System.InvalidCastException e) {
							throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
						}
					}
					set {
						this[this.tableT_UntersuchungenKKSP_2005.S_Feld5TextColumn] = value;
					}
		}
		public string S_Feld6Label {
					get {
						try {
							return ((string)(this[this.tableT_UntersuchungenKKSP_2005.S_Feld6LabelColumn]));
						}
						catch (global::System.InvalidCastException e) {
							throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
						}
					}
					set {
						this[this.tableT_UntersuchungenKKSP_2005.S_Feld6LabelColumn] = value;
					}
		}
		public string S_Feld6Text {
					get {
						try {
							return ((string)(this[this.tableT_UntersuchungenKKSP_2005.S_Feld6TextColumn]));
						}
						catch (global::System.InvalidCastException e) {
							throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
						}
					}
					set {
						this[this.tableT_UntersuchungenKKSP_2005.S_Feld6TextColumn] = value;
					}
		}
		public string S_Feld7Label {
					get {
						try {
							return ((string)(this[this.tableT_UntersuchungenKKSP_2005.S_Feld7LabelColumn]));
						}
						catch (global::System.InvalidCastException e) {
							throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
						}
					}
					set {
						this[this.tableT_UntersuchungenKKSP_2005.S_Feld7LabelColumn] = value;
					}
		}
		public string S_Feld7Text {
					get {
						try {
							return ((string)(this[this.tableT_UntersuchungenKKSP_2005.S_Feld7TextColumn]));
						}
						catch (global::System.InvalidCastException e) {
							throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
						}
					}
					set {
						this[this.tableT_UntersuchungenKKSP_2005.S_Feld7TextColumn] = value;
					}
		}
		public string S_Feld8Label {
					get {
						try {
							return ((string)(this[this.tableT_UntersuchungenKKSP_2005.S_Feld8LabelColumn]));
						}
						catch (global::System.InvalidCastException e) {
							throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
						}
					}
					set {
						this[this.tableT_UntersuchungenKKSP_2005.S_Feld8LabelColumn] = value;
					}
		}
		public string S_Feld8Text {
					get {
						try {
							return ((string)(this[this.tableT_UntersuchungenKKSP_2005.S_Feld8TextColumn]));
						}
						catch (global::System.InvalidCastException e) {
							throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
						}
					}
					set {
						this[this.tableT_UntersuchungenKKSP_2005.S_Feld8TextColumn] = value;
					}
		}
		public string S_Feld9Label {
					get {
						try {
							return ((string)(this[this.tableT_UntersuchungenKKSP_2005.S_Feld9LabelColumn]));
						}
						catch (global::System.InvalidCastException e) {
							throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
						}
					}
					set {
						this[this.tableT_UntersuchungenKKSP_2005.S_Feld9LabelColumn] = value;
					}
		}
		public string S_Feld9Text {
					get {
						try {
							return ((string)(this[this.tableT_UntersuchungenKKSP_2005.S_Feld9TextColumn]));
						}
						catch (global::System.InvalidCastException e) {
							throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
						}
					}
					set {
						this[this.tableT_UntersuchungenKKSP_2005.S_Feld9TextColumn] = value;
					}
		}
		public string S_Feld10Label {
					get {
						try {
							return ((string)(this[this.tableT_UntersuchungenKKSP_2005.S_Feld10LabelColumn]));
						}
						catch (global::System.InvalidCastException e) {
							throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
						}
					}
					set {
						this[this.tableT_UntersuchungenKKSP_2005.S_Feld10LabelColumn] = value;
					}
		}
		public string S_Feld10Text {
					get {
						try {
							return ((string)(this[this.tableT_UntersuchungenKKSP_2005.S_Feld10TextColumn]));
						}
						catch (global::System.InvalidCastException e) {
							throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
						}
					}
					set {
						this[this.tableT_UntersuchungenKKSP_2005.S_Feld10TextColumn] = value;
					}
		}
		public string S_Feld11Label {
					get {
						try {
							return ((string)(this[this.tableT_UntersuchungenKKSP_2005.S_Feld11LabelColumn]));
						}
						catch (global::System.InvalidCastException e) {
							throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
						}
					}
					set {
						this[this.tableT_UntersuchungenKKSP_2005.S_Feld11LabelColumn] = value;
					}
		}
		public string S_Feld11Text {
					get {
						try {
							return ((string)(this[this.tableT_UntersuchungenKKSP_2005.S_Feld11TextColumn]));
						}
						catch (global::System.InvalidCastException e) {
							throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
						}
					}
					set {
						this[this.tableT_UntersuchungenKKSP_2005.S_Feld11TextColumn] = value;
					}
		}
		public string S_Feld12Label {
					get {
						try {
							return ((string)(this[this.tableT_UntersuchungenKKSP_2005.S_Feld12LabelColumn]));
						}
						catch (global::System.InvalidCastException e) {
							throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
						}
					}
					set {
						this[this.tableT_UntersuchungenKKSP_2005.S_Feld12LabelColumn] = value;
					}
		}
		public string S_Feld12Text {
					get {
						try {
							return ((string)(this[this.tableT_UntersuchungenKKSP_2005.S_Feld12TextColumn]));
						}
						catch (global::System.InvalidCastException e) {
							throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
						}
					}
					set {
						this[this.tableT_UntersuchungenKKSP_2005.S_Feld12TextColumn] = value;
					}
		}
		public string S_Feld13Label {
					get {
						try {
							return ((string)(this[this.tableT_UntersuchungenKKSP_2005.S_Feld13LabelColumn]));
						}
						catch (global::System.InvalidCastException e) {
							throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
						}
					}
					set {
						this[this.tableT_UntersuchungenKKSP_2005.S_Feld13LabelColumn] = value;
					}
		}
		public string S_Feld13Text {
					get {
						try {
							return ((string)(this[this.tableT_UntersuchungenKKSP_2005.S_Feld13TextColumn]));
						}
						catch (global::System.InvalidCastException e) {
							throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
						}
					}
					set {
						this[this.tableT_UntersuchungenKKSP_2005.S_Feld13TextColumn] = value;
					}
		}
		public string S_Feld14Label {
					get {
						try {
							return ((string)(this[this.tableT_UntersuchungenKKSP_2005.S_Feld14LabelColumn]));
						}
						catch (global::System.InvalidCastException e) {
							throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
						}
					}
					set {
						this[this.tableT_UntersuchungenKKSP_2005.S_Feld14LabelColumn] = value;
					}
		}
		public string S_Feld14Text {
					get {
						try {
							return ((string)(this[this.tableT_UntersuchungenKKSP_2005.S_Feld14TextColumn]));
						}
						catch (global::System.InvalidCastException e) {
							throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
						}
					}
					set {
						this[this.tableT_UntersuchungenKKSP_2005.S_Feld14TextColumn] = value;
					}
		}
		public string S_Feld15Label {
					get {
						try {
							return ((string)(this[this.tableT_UntersuchungenKKSP_2005.S_Feld15LabelColumn]));
						}
						catch (global::System.InvalidCastException e) {
							throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
						}
					}
					set {
						this[this.tableT_UntersuchungenKKSP_2005.S_Feld15LabelColumn] = value;
					}
		}
		public string S_Feld15Text {
					get {
						try {
							return ((string)(this[this.tableT_UntersuchungenKKSP_2005.S_Feld15TextColumn]));
						}
						catch (global::System.InvalidCastException e) {
							throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
						}
					}
					set {
						this[this.tableT_UntersuchungenKKSP_2005.S_Feld15TextColumn] = value;
					}
		}
		public string S_Feld16Label {
					get {
						try {
							return ((string)(this[this.tableT_UntersuchungenKKSP_2005.S_Feld16LabelColumn]));
						}
						catch (global::System.InvalidCastException e) {
							throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
						}
					}
					set {
						this[this.tableT_UntersuchungenKKSP_2005.S_Feld16LabelColumn] = value;
					}
		}
		public string S_Feld16Text {
					get {
						try {
							return ((string)(this[this.tableT_UntersuchungenKKSP_2005.S_Feld16TextColumn]));
						}
						catch (global::System.InvalidCastException e) {
							throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
						}
					}
					set {
						this[this.tableT_UntersuchungenKKSP_2005.S_Feld16TextColumn] = value;
					}
		}
		public string S_Feld17Label {
					get {
						try {
							return ((string)(this[this.tableT_UntersuchungenKKSP_2005.S_Feld17LabelColumn]));
						}
						catch (global::System.InvalidCastException e) {
							throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
						}
					}
					set {
						this[this.tableT_UntersuchungenKKSP_2005.S_Feld17LabelColumn] = value;
					}
		}
		public string S_Feld17Text {
					get {
						try {
							return ((string)(this[this.tableT_UntersuchungenKKSP_2005.S_Feld17TextColumn]));
						}
						catch (global::System.InvalidCastException e) {
							throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
						}
					}
					set {
						this[this.tableT_UntersuchungenKKSP_2005.S_Feld17TextColumn] = value;
					}
		}
		public string S_Feld18Label {
					get {
						try {
							return ((string)(this[this.tableT_UntersuchungenKKSP_2005.S_Feld18LabelColumn]));
						}
						catch (global::System.InvalidCastException e) {
							throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
						}
					}
					set {
						this[this.tableT_UntersuchungenKKSP_2005.S_Feld18LabelColumn] = value;
					}
		}
		public string S_Feld18Text {
					get {
						try {
							return ((string)(this[this.tableT_UntersuchungenKKSP_2005.S_Feld18TextColumn]));
						}
						catch (global::System.InvalidCastException e) {
							throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
						}
					}
					set {
						this[this.tableT_UntersuchungenKKSP_2005.S_Feld18TextColumn] = value;
					}
		}
		public string S_Feld19Label {
					get {
						try {
							return ((string)(this[this.tableT_UntersuchungenKKSP_2005.S_Feld19LabelColumn]));
						}
						catch (global::System.InvalidCastException e) {
							throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
						}
					}
					set {
						this[this.tableT_UntersuchungenKKSP_2005.S_Feld19LabelColumn] = value;
					}
		}
		public string S_Feld19Text {
					get {
						try {
							return ((string)(this[this.tableT_UntersuchungenKKSP_2005.S_Feld19TextColumn]));
						}
						catch (global::System.InvalidCastException e) {
							throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
						}
					}
					set {
						this[this.tableT_UntersuchungenKKSP_2005.S_Feld19TextColumn] = value;
					}
		}
		public string S_Feld20Label {
					get {
						try {
							return ((string)(this[this.tableT_UntersuchungenKKSP_2005.S_Feld20LabelColumn]));
						}
						catch (global::System.InvalidCastException e) {
							throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
						}
					}
					set {
						this[this.tableT_UntersuchungenKKSP_2005.S_Feld20LabelColumn] = value;
					}
		}
		public string S_Feld20Text {
					get {
						try {
							return ((string)(this[this.tableT_UntersuchungenKKSP_2005.S_Feld20TextColumn]));
						}
						catch (global::System.InvalidCastException e) {
							throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
						}
					}
					set {
						this[this.tableT_UntersuchungenKKSP_2005.S_Feld20TextColumn] = value;
					}
		}
		public string S_Datenträgerbezeichnung {
					get {
						try {
							return ((string)(this[this.tableT_UntersuchungenKKSP_2005.S_DatenträgerbezeichnungColumn]));
						}
						catch (global::System.InvalidCastException e) {
							throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
						}
					}
					set {
						this[this.tableT_UntersuchungenKKSP_2005.S_DatenträgerbezeichnungColumn] = value;
					}
		}
		public int S_Datenträgernummer {
					get {
						try {
							return ((int)(this[this.tableT_UntersuchungenKKSP_2005.S_DatenträgernummerColumn]));
						}
						catch (global::System.InvalidCastException e) {
							throw new global::System.Data.StrongTypingException("Der Wert kann nicht ermittelt werden, da er DBNull ist.", e);
						}
					}
					set {
						this[this.tableT_UntersuchungenKKSP_2005.S_DatenträgernummerColumn] = value;
					}
		}

		public bool IsS_DatumDerUntersuchungNull() {
					return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_DatumDerUntersuchungColumn);
		}

		public void SetS_DatumDerUntersuchungNull() {
					this[this.tableT_UntersuchungenKKSP_2005.S_DatumDerUntersuchungColumn] = global::System.Convert.DBNull;
		}

		public bool IsS_BezeichungNull() {
					return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_BezeichungColumn);
		}

		public void SetS_BezeichungNull() {
					this[this.tableT_UntersuchungenKKSP_2005.S_BezeichungColumn] = global::System.Convert.DBNull;
		}

		public bool IsS_VonPunktNull() {
					return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_VonPunktColumn);
		}

		public void SetS_VonPunktNull() {
					this[this.tableT_UntersuchungenKKSP_2005.S_VonPunktColumn] = global::System.Convert.DBNull;
		}

		public bool IsS_BisPunktNull() {
					return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_BisPunktColumn);
		}

		public void SetS_BisPunktNull() {
					this[this.tableT_UntersuchungenKKSP_2005.S_BisPunktColumn] = global::System.Convert.DBNull;
		}

		public bool IsS_UntersuchungRichtungNull() {
					return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_UntersuchungRichtungColumn);
		}

		public void SetS_UntersuchungRichtungNull() {
					this[this.tableT_UntersuchungenKKSP_2005.S_UntersuchungRichtungColumn] = global::System.Convert.DBNull;
		}
		
		public bool IsS_UntersuchteLängeNull() {
					return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_UntersuchteLängeColumn);
		}
		
		public void SetS_UntersuchteLängeNull() {
					this[this.tableT_UntersuchungenKKSP_2005.S_UntersuchteLängeColumn] = global::System.Convert.DBNull;
		}
		
		public bool IsS_GesamteLängeNull() {
					return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_GesamteLängeColumn);
		}
		
		public void SetS_GesamteLängeNull() {
					this[this.tableT_UntersuchungenKKSP_2005.S_GesamteLängeColumn] = global::System.Convert.DBNull;
		}
		
		public bool IsS_Feld1LabelNull() {
					return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld1LabelColumn);
		}
		
		public void SetS_Feld1LabelNull() {
					this[this.tableT_UntersuchungenKKSP_2005.S_Feld1LabelColumn] = global::System.Convert.DBNull;
		}

		public bool IsS_Feld1TextNull() {
					return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld1TextColumn);
		}

		public void SetS_Feld1TextNull() {
					this[this.tableT_UntersuchungenKKSP_2005.S_Feld1TextColumn] = global::System.Convert.DBNull;
		}

		public bool IsS_Feld2LabelNull() {
					return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld2LabelColumn);
		}

		public void SetS_Feld2LabelNull() {
					this[this.tableT_UntersuchungenKKSP_2005.S_Feld2LabelColumn] = global::System.Convert.DBNull;
		}
		
		public bool IsS_Feld2TextNull() {
					return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld2TextColumn);
		}
		
		public void SetS_Feld2TextNull() {
					this[this.tableT_UntersuchungenKKSP_2005.S_Feld2TextColumn] = global::System.Convert.DBNull;
		}

		public bool IsS_Feld3LabelNull() {
					return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld3LabelColumn);
		}

		public void SetS_Feld3LabelNull() {
					this[this.tableT_UntersuchungenKKSP_2005.S_Feld3LabelColumn] = global::System.Convert.DBNull;
		}
		
		public bool IsS_Feld3TextNull() {
					return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld3TextColumn);
		}
		
		public void SetS_Feld3TextNull() {
					this[this.tableT_UntersuchungenKKSP_2005.S_Feld3TextColumn] = global::System.Convert.DBNull;
		}

		public bool IsS_Feld4LabelNull() {
					return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld4LabelColumn);
		}

		public void SetS_Feld4LabelNull() {
					this[this.tableT_UntersuchungenKKSP_2005.S_Feld4LabelColumn] = global::System.Convert.DBNull;
		}
		
		public bool IsS_Feld4TextNull() {
					return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld4TextColumn);
		}
		
		public void SetS_Feld4TextNull() {
					this[this.tableT_UntersuchungenKKSP_2005.S_Feld4TextColumn] = global::System.Convert.DBNull;
		}

		public bool IsS_Feld5LabelNull() {
					return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld5LabelColumn);
		}

		public void SetS_Feld5LabelNull() {
					this[this.tableT_UntersuchungenKKSP_2005.S_Feld5LabelColumn] = global::System.Convert.DBNull;
		}
		
		public bool IsS_Feld5TextNull() {
					return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld5TextColumn);
		}
		
		public void SetS_Feld5TextNull() {
					this[this.tableT_UntersuchungenKKSP_2005.S_Feld5TextColumn] = global::System.Convert.DBNull;
		}

		public bool IsS_Feld6LabelNull() {
					return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld6LabelColumn);
		}

		public void SetS_Feld6LabelNull() {
					this[this.tableT_UntersuchungenKKSP_2005.S_Feld6LabelColumn] = global::System.Convert.DBNull;
		}
		
		public bool IsS_Feld6TextNull() {
					return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld6TextColumn);
		}
		
		public void SetS_Feld6TextNull() {
					this[this.tableT_UntersuchungenKKSP_2005.S_Feld6TextColumn] = global::System.Convert.DBNull;
		}

		public bool IsS_Feld7LabelNull() {
					return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld7LabelColumn);
		}

		public void SetS_Feld7LabelNull() {
					this[this.tableT_UntersuchungenKKSP_2005.S_Feld7LabelColumn] = global::System.Convert.DBNull;
		}
		
		public bool IsS_Feld7TextNull() {
					return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld7TextColumn);
		}
		
		public void SetS_Feld7TextNull() {
					this[this.tableT_UntersuchungenKKSP_2005.S_Feld7TextColumn] = global::System.Convert.DBNull;
		}

		public bool IsS_Feld8LabelNull() {
					return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld8LabelColumn);
		}

		public void SetS_Feld8LabelNull() {
					this[this.tableT_UntersuchungenKKSP_2005.S_Feld8LabelColumn] = global::System.Convert.DBNull;
		}
		
		public bool IsS_Feld8TextNull() {
					return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld8TextColumn);
		}
		
		public void SetS_Feld8TextNull() {
					this[this.tableT_UntersuchungenKKSP_2005.S_Feld8TextColumn] = global::System.Convert.DBNull;
		}

		public bool IsS_Feld9LabelNull() {
					return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld9LabelColumn);
		}

		public void SetS_Feld9LabelNull() {
					this[this.tableT_UntersuchungenKKSP_2005.S_Feld9LabelColumn] = global::System.Convert.DBNull;
		}
		
		public bool IsS_Feld9TextNull() {
					return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld9TextColumn);
		}
		
		public void SetS_Feld9TextNull() {
					this[this.tableT_UntersuchungenKKSP_2005.S_Feld9TextColumn] = global::System.Convert.DBNull;
		}

		public bool IsS_Feld10LabelNull() {
					return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld10LabelColumn);
		}

		public void SetS_Feld10LabelNull() {
					this[this.tableT_UntersuchungenKKSP_2005.S_Feld10LabelColumn] = global::System.Convert.DBNull;
		}

		public bool IsS_Feld10TextNull() {
					return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld10TextColumn);
		}

		public void SetS_Feld10TextNull() {
					this[this.tableT_UntersuchungenKKSP_2005.S_Feld10TextColumn] = global::System.Convert.DBNull;
		}

		public bool IsS_Feld11LabelNull() {
					return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld11LabelColumn);
		}

		public void SetS_Feld11LabelNull() {
					this[this.tableT_UntersuchungenKKSP_2005.S_Feld11LabelColumn] = global::System.Convert.DBNull;
		}
		
		public bool IsS_Feld11TextNull() {
					return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld11TextColumn);
		}
		
		public void SetS_Feld11TextNull() {
					this[this.tableT_UntersuchungenKKSP_2005.S_Feld11TextColumn] = global::System.Convert.DBNull;
		}

		public bool IsS_Feld12LabelNull() {
					return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld12LabelColumn);
		}

		public void SetS_Feld12LabelNull() {
					this[this.tableT_UntersuchungenKKSP_2005.S_Feld12LabelColumn] = global::System.Convert.DBNull;
		}
		
		public bool IsS_Feld12TextNull() {
					return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld12TextColumn);
		}
		
		public void SetS_Feld12TextNull() {
					this[this.tableT_UntersuchungenKKSP_2005.S_Feld12TextColumn] = global::System.Convert.DBNull;
		}

		public bool IsS_Feld13LabelNull() {
					return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld13LabelColumn);
		}

		public void SetS_Feld13LabelNull() {
					this[this.tableT_UntersuchungenKKSP_2005.S_Feld13LabelColumn] = global::System.Convert.DBNull;
		}

		public bool IsS_Feld13TextNull() {
					return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld13TextColumn);
		}

		public void SetS_Feld13TextNull() {
					this[this.tableT_UntersuchungenKKSP_2005.S_Feld13TextColumn] = global::System.Convert.DBNull;
		}

		public bool IsS_Feld14LabelNull() {
					return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld14LabelColumn);
		}

		public void SetS_Feld14LabelNull() {
					this[this.tableT_UntersuchungenKKSP_2005.S_Feld14LabelColumn] = global::System.Convert.DBNull;
		}
		
		public bool IsS_Feld14TextNull() {
					return this.IsNull(this.tableT_UntersuchungenKKSP_2005.S_Feld14TextColumn);
		}
		}
	}
}
