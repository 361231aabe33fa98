// The client calls of the page's cells: a changed cell runs its gxoch1 attribute, which marks its
// row as modified (nIsMod = 1) for the post-back. Focus, blur and the typed-value checks do nothing.
var gx = {
	fn: {
		setControlValue: function (name, value) { document.getElementById(name).value = value; },
		checkboxClick: function () {}
	},
	evt: {
		onchange: function (control) { new Function(control.getAttribute('gxoch1'))(); },
		onfocus: function () {},
		onblur: function () {}
	},
	num: { valid_integer: function () {} },
	date: { valid_date: function () {} }
};
