// In-place editing of the texts that the workflow editor's _Text partial writes: each sits in a
// div whose id is the text's id, with edit, cancel and save icons, the text and its original.

function textView(id) {
    return $(document.getElementById(id)).find('.text-view');
}

function setInlineEditing(id, editing) {
    textView(id).attr('contenteditable', editing);
    $('#btnEdit_' + id).toggle(!editing);
    $('#btnCancel_' + id + ', #btnSave_' + id).toggle(editing);
}

function enableInlineEditing(id) {
    $('#hidden_original_text_' + id).val(textView(id).html());
    setInlineEditing(id, true);
    textView(id).focus();
}

function cancelInlineEditing(id) {
    textView(id).html($('#hidden_original_text_' + id).val());
    setInlineEditing(id, false);
}

// Saves the text of a field of a template's form; metadataSetId and fieldType are not needed there.
function saveEditedText(templateId, dataItemId, fieldId, textId, metadataSetId, fieldType) {
    var value = textView(textId).text().trim();
    $.post('/applets/api/ItemTemplateEditor/SaveText', {
        templateId: templateId, dataItemId: dataItemId, fieldId: fieldId, textId: textId, value: value
    }).done(function () {
        textView(textId).text(value);
        setInlineEditing(textId, false);
    }).fail(function (xhr) {
        alert(xhr.responseJSON ? xhr.responseJSON.message : xhr.statusText);
    });
}
