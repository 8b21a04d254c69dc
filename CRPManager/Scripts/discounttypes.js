function post(action, data) {
  var x = new XMLHttpRequest();
  x.open('POST', '/DiscountType/' + action);
  x.setRequestHeader('Content-Type', 'application/x-www-form-urlencoded');
  x.onload = function () { draw(JSON.parse(x.responseText).Data); };
  x.send(Object.keys(data).map(function (k) { return k + '=' + encodeURIComponent(data[k]); }).join('&'));
}

function draw(data) {
  var rows = document.getElementById('rows');
  rows.innerHTML = '';
  data.forEach(function (d) {
    var r = rows.insertRow();
    r.insertCell().textContent = d.DiscountType_code;
    r.insertCell().innerHTML = '<input>';
    r.cells[1].firstChild.value = d.DiscountType_desc;
    r.insertCell().innerHTML = '<button onclick="save(this)">Save</button> <button onclick="del(this)">Delete</button>';
  });
}

function row(b) { return b.parentNode.parentNode.cells; }

function add(f) {
  post('InsertAjax', { DiscountType_code: f.DiscountType_code.value, DiscountType_desc: f.DiscountType_desc.value });
  return false;
}

function save(b) { post('SaveAjax', { code: row(b)[0].textContent, DiscountType_desc: row(b)[1].firstChild.value }); }

function del(b) { post('DeleteAjax', { code: row(b)[0].textContent }); }
