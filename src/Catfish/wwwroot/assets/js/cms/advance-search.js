// The advanced search block's script: advanceSearch posts the search to /api/search and shows the
// page of hits as a table or as cards; resizeRowHeight sets the height of the result rows.

function advanceSearch(metadataSetId, scopeSelectId, inputClass, offset, renderingType) {
    offset = parseInt(offset) || 0;
    var max = parseInt($('#advanceSearchItemPerPage').val()) || 25;
    var request = { metadataSetId: metadataSetId, scope: $('#' + scopeSelectId).val(), offset: offset, max: max, constraints: [] };
    if ($('input[name=searchMode]:checked').val() === 'simple') {
        request.searchText = $('#simpleSearchTerm').val();
    } else {
        // Each non-empty input's id is the id of the field it constrains.
        $('.' + inputClass).each(function () {
            if ($(this).val())
                request.constraints.push({ fieldId: this.id, searchText: $(this).val() });
        });
    }

    $.ajax({ url: '/api/search', type: 'POST', contentType: 'application/json', data: JSON.stringify(request) })
        .done(function (result) {
            if (renderingType === 'Tabular')
                renderSearchTable(result.hits);
            else
                renderSearchSlips(result.hits);

            $('#previousPageOffset').val(Math.max(0, offset - max));
            $('#nextPageOffset').val(offset + max);
            $('#prevPageBtn').prop('disabled', offset === 0);
            $('#nextPageBtn').prop('disabled', offset + max >= result.total);
            $('#currentPageInfo').text(result.total === 0 ? 'No results'
                : (offset + 1) + ' - ' + Math.min(offset + max, result.total) + ' of ' + result.total);
            resizeRowHeight($('#max-row-height').val());
            $('.searchResults').show();
        });
}

// One row per hit, one cell per header column in data-col order.
function renderSearchTable(hits) {
    var columns = $('#tabularRendering thead th').toArray()
        .sort(function (a, b) { return $(a).attr('data-col') - $(b).attr('data-col'); });
    var body = $('#tabularRendering tbody').empty();
    hits.forEach(function (hit) {
        var row = $('<tr>');
        columns.forEach(function (th) {
            row.append($('<td>').append($('<div class="search-result-cell">').text(hit.values[th.id] || '')));
        });
        body.append(row);
    });
}

// One copy of #slipTemplate per hit, each part filled from the field it names.
function renderSearchSlips(hits) {
    var maxWords = parseInt($('#maxWords').val()) || 0;
    var list = $('#slipRendering').empty();
    hits.forEach(function (hit) {
        var slip = $('#slipTemplate').clone().removeAttr('id').show();
        slip.find('[data-field-id]').each(function () {
            var value = hit.values[$(this).attr('data-field-id')] || '';
            if ($(this).attr('data-thumbnail'))
                $(this).empty().append(value ? $('<img class="img-fluid">').attr('src', value) : null);
            else if ($(this).hasClass('entryDescription') && maxWords > 0 && value.split(/\s+/).length > maxWords)
                $(this).text(value.split(/\s+/).slice(0, maxWords).join(' ') + ' ...');
            else
                $(this).text(value);
        });
        slip.find('[data-field-link]').each(function () {
            $(this).attr('href', hit.values[$(this).attr('data-field-link')] || '#');
        });

        // Each copy gets its own details id, so that its More link opens its own details.
        var details = slip.find('[data-details]').attr('id', 'entryDetails_' + hit.id).empty();
        slip.find('.entryDetailLink').attr('data-target', '#entryDetails_' + hit.id);
        moreFieldList.forEach(function (fieldId) {
            var label = $('.advanceSearchInput').filter(function () { return this.id === fieldId; }).prev('label').text();
            details.append($('<div>').append($('<b>').text(label + ': '), document.createTextNode(hit.values[fieldId] || '')));
        });
        list.append(slip);
    });
}

// h is in em: the result rows show at most h lines' height of their text.
function resizeRowHeight(h) {
    $('#tabularRendering .search-result-cell, #slipRendering .entryDescription').css({ 'max-height': h + 'em', 'overflow': 'hidden' });
}
