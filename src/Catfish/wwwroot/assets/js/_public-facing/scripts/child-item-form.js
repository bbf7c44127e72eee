// The new child form: its post (addChildForm), its composite fields' entries (addDataItem,
// removeDataItem) and its attachment fields' uploads (uploadFile).

// Sends the form of this suffix to its action and writes the answer's message below it. The state
// mapping is named by the form's buttonId input.
function addChildForm(stateMapping, suffix, successMessage) {
    var form = $('#childForm_' + suffix);
    var result = $('#add-child-result-message_' + suffix);
    // This post replaces the submit button's own.
    form.one('submit', function (e) { e.preventDefault(); });
    $.ajax({ url: form.attr('action'), type: 'POST', data: new FormData(form[0]), processData: false, contentType: false })
        .done(function (data) {
            form.find('.modal').modal('hide');
            form.hide();
            result.attr('class', 'alert alert-success').text(successMessage || data.message);
        })
        .fail(function (xhr) {
            form.find('.modal').modal('hide');
            result.attr('class', 'alert alert-danger').text((xhr.responseJSON || {}).message || xhr.statusText);
        });
}

// Renames, in every attribute of the entry, the names starting with from and their ids.
function renameEntry(entry, from, to) {
    var fromId = from.replace(/[.\[\]]/g, '_'), toId = to.replace(/[.\[\]]/g, '_');
    entry.find('*').addBack().each(function () {
        $.each(this.attributes, function () {
            this.value = this.value.split(from).join(to).split(fromId).join(toId);
        });
    });
}

function newGuid() {
    return '10000000-1000-4000-8000-100000000000'.replace(/[018]/g, function (c) {
        return (c ^ crypto.getRandomValues(new Uint8Array(1))[0] & 15 >> c / 4).toString(16);
    });
}

// Copies the hidden template row into the list as the next entry of the composite field, up to max.
function addDataItem(listId, templateId, min, max) {
    var list = $('#' + listId);
    var index = list.children('.composite-field-child').length;
    if (index >= parseInt(max))
        return;
    var template = $('#' + templateId);
    var prefix = template.attr('data-name-prefix');
    var entry = template.clone();
    var id = newGuid();
    renameEntry(entry, prefix + '.ChildTemplate', prefix + '.Children[' + index + ']');
    entry.find('[name="' + prefix + '.Children[' + index + '].Id"]').val(id);
    entry.removeAttr('style data-template-id data-name-prefix')
        .attr({ id: id + '_wrapper', 'class': 'row composite-field-child', 'data-cf-item-index': index });
    entry.find('.deleteButton').removeClass('deleteButton').children('span')
        .attr('onclick', "removeDataItem('" + listId + "', '" + id + "_wrapper', " + min + ", '" + prefix + "'); return false;");
    list.append(entry);
}

// Removes an entry, keeping at least min, and renumbers the rest so the posted names stay contiguous.
function removeDataItem(listId, wrapperId, min, namePrefix) {
    var list = $('#' + listId);
    if (list.children('.composite-field-child').length <= parseInt(min))
        return;
    $(document.getElementById(wrapperId)).remove();
    list.children('.composite-field-child').each(function (i) {
        var entry = $(this);
        renameEntry(entry, namePrefix + '.Children[' + entry.attr('data-cf-item-index') + ']', namePrefix + '.Children[' + i + ']');
        entry.attr('data-cf-item-index', i);
    });
}

// Uploads the chosen file and adds the answered file reference inputs to the field's list.
function uploadFile(input, containerId) {
    var container = $('#' + containerId);
    var file = input.files[0];
    if (!file)
        return;
    var data = new FormData();
    data.append('file', file);
    data.append('prefix', container.attr('data-name-prefix') + '[' + container.children('.attachment-file').length + ']');
    $.ajax({ url: '/api/items/UploadFile', type: 'POST', data: data, processData: false, contentType: false })
        .done(function (html) {
            container.append($('<div class="attachment-file"></div>').html(html)
                .append('<span class="far fa-file"></span> ', document.createTextNode(file.name)));
            input.value = '';
        });
}
