// Shared helpers of the pages: calls to the project's API, query-string ids, tables, forms.
function $(id) { return document.getElementById(id); }

function qs(name) { return new URLSearchParams(location.search).get(name) || ""; }

// Calls the API with a JSON body; shows the API's own answer on the page when it refuses.
function api(method, url, body) {
    var init = { method: method, headers: { "Content-Type": "application/json" } };
    if (body !== undefined) init.body = JSON.stringify(body);
    return fetch("/" + url, init).then(function (r) {
        return r.text().then(function (text) {
            var data = text ? JSON.parse(text) : null;
            if (!r.ok) {
                var why = data && (data.ExceptionMessage || data.Message) || r.statusText;
                $("message").textContent = url + ": " + why;
                throw new Error(why);
            }
            $("message").textContent = "";
            return data;
        });
    });
}
function get(url) { return api("GET", url); }
function post(url, body) { return api("POST", url, body); }

// Fills a table: columns are [heading, field name or function(row) giving text or a node].
function table(id, rows, columns) {
    var t = $(id), html = document.createElement("tr");
    t.innerHTML = "";
    columns.forEach(function (c) { html.appendChild(document.createElement("th")).textContent = c[0]; });
    t.appendChild(html);
    rows.forEach(function (row) {
        var tr = t.appendChild(document.createElement("tr"));
        columns.forEach(function (c) {
            var v = typeof c[1] === "function" ? c[1](row) : row[c[1]];
            var td = tr.appendChild(document.createElement("td"));
            if (v instanceof Node) td.appendChild(v); else td.textContent = v == null ? "" : String(v).replace(/T00:00:00$/, "");
        });
    });
}

function link(text, href) { var a = document.createElement("a"); a.href = href; a.textContent = text; return a; }

function button(text, onclick) {
    var b = document.createElement("button"); b.type = "button"; b.textContent = text; b.onclick = onclick; return b;
}

// A form's fields as an object: checkboxes give true or false, other fields their text.
function formData(form) {
    var data = {};
    Array.prototype.forEach.call(form.elements, function (e) {
        if (e.name) data[e.name] = e.type === "checkbox" ? e.checked : e.value;
    });
    return data;
}

function fill(form, row) {
    Array.prototype.forEach.call(form.elements, function (e) {
        if (!e.name || !(e.name in row)) return;
        var v = row[e.name];
        if (e.type === "checkbox") e.checked = !!v;
        else e.value = v == null ? "" : e.type === "date" ? String(v).substr(0, 10) : v;
    });
}

function options(id, rows, value, text) {
    var s = $(id);
    rows.forEach(function (r) { s.add(new Option(r[value] + " " + (r[text] || ""), r[value])); });
}

function qr(node, text) { new QRCode(node, { text: text || " ", width: 96, height: 96 }); return node; }
