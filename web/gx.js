// The client calls of the page's cells: a changed cell runs its gxoch1 attribute, which marks its
// row as modified (nIsMod = 1) for the post-back. Focus, blur and the typed-value checks do nothing.
// Each row with an editable cell gets an Eliminar box that sets the row's nRcdDeleted field, named
// after the nIsMod field of its cells' gxoch1.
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

document.addEventListener('DOMContentLoaded', function () {
	var rows = {};
	document.querySelectorAll('[gxoch1]').forEach(function (cell) {
		if (!cell.readOnly && !cell.disabled) {
			rows[/nIsMod_(\d+_\d+)/.exec(cell.getAttribute('gxoch1'))[1]] = cell.closest('tr');
		}
	});
	Object.keys(rows).forEach(function (row) {
		var deleted = document.getElementById('nRcdDeleted_' + row);
		var mark = document.createElement('input');
		var head = rows[row].parentNode.rows[0];
		mark.type = 'checkbox';
		mark.id = 'DELETE_' + row;
		mark.checked = deleted.value == '1';
		mark.onclick = function () { deleted.value = mark.checked ? 1 : 0; };
		rows[row].appendChild(document.createElement('td')).appendChild(mark);
		if (head.lastChild.textContent != 'Eliminar') {
			head.appendChild(document.createElement('th')).textContent = 'Eliminar';
		}
	});
});
